/// <summary>
/// A value saved in and loaded from the session archive (ItemArchive.ArchiveStream); derived types
/// call the base first and then write or read their own data.
/// </summary>
public abstract class SerializableBase
{
    internal virtual string GetText()
    {
        return null;
    }

    internal virtual void WriteText()
    {
    }

    internal virtual void ReadText()
    {
    }
}
