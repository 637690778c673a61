/// <summary>
/// One entry of an archive: where its bytes start in the archive and how many there are.
/// </summary>
internal sealed class ArchiveEntry
{
    private readonly long offset;
    private readonly long length;

    public ArchiveEntry(long offset, long length)
    {
        this.offset = offset;
        this.length = length;
    }

    public long GetOffset()
    {
        return offset;
    }

    public long GetLength()
    {
        return length;
    }
}
