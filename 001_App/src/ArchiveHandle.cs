using System;
using System.IO;

/// <summary>
/// An open archive (image or saved file) the reader's entries are read from.
/// </summary>
internal sealed class ArchiveHandle : IDisposable
{
    private readonly Stream stream;

    public ArchiveHandle(Stream stream)
    {
        this.stream = stream;
    }

    internal Stream Stream
    {
        get { return stream; }
    }

    public void Dispose()
    {
        stream.Dispose();
    }
}
