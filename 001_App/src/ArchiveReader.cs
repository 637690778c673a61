using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The list of an archive's entries; reads an entry's bytes from an open handle.
/// </summary>
internal sealed class ArchiveReader
{
    private readonly List<ArchiveEntry> entries = new List<ArchiveEntry>();

    internal int AddEntry(ArchiveEntry entry)
    {
        entries.Add(entry);
        return entries.Count - 1;
    }

    internal ArchiveEntry GetEntry(int entryIndex)
    {
        return entries[entryIndex];
    }

    /// <summary>
    /// Reads count bytes from position of the entry into buffer at offset; the range must lie in the entry.
    /// </summary>
    internal void ReadEntry(ArchiveHandle handle, long position, long count, byte[] buffer, long offset, int entryIndex)
    {
        ArchiveEntry entry = entries[entryIndex];
        if (position < 0L || count < 0L || checked(position + count) > entry.GetLength())
        {
            throw new ArgumentOutOfRangeException(nameof(position));
        }

        Stream stream = handle.Stream;
        stream.Seek(checked(entry.GetOffset() + position), SeekOrigin.Begin);
        int done = 0;
        while (done < count)
        {
            int read = stream.Read(buffer, checked((int)(offset + done)), checked((int)(count - done)));
            if (read <= 0)
            {
                throw new EndOfStreamException();
            }
            done += read;
        }
    }
}
