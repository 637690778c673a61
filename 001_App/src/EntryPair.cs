/// <summary>
/// Holds two arrays allocated to caller-given sizes with default elements; the getters return those
/// same arrays, so callers fill them in place.
/// </summary>
internal sealed class EntryPair
{
    private EntryRecord[] entries;
    private IndexRecord[] indexes;

    internal EntryPair(int entryCount, int indexCount)
    {
        entries = new EntryRecord[entryCount];
        indexes = new IndexRecord[indexCount];
    }

    public EntryRecord[] GetEntries()
    {
        return entries;
    }

    public IndexRecord[] GetIndexes()
    {
        return indexes;
    }
}
