/*
 * Presents one archive entry as a block-buffered stream built on SegmentStreamBase. FillBuffer
 * loads count bytes at a position of the entry into the inherited buffer through
 * ArchiveReader.ReadEntry, clamped to the entry length that Initialize records.
 */
using System;
using System.Linq;
using App.Notices;

internal sealed class SegmentStream : SegmentStreamBase
{
    private ArchiveReader reader;
    private ArchiveHandle handle;
    private int entryIndex;
    private long length;

    public SegmentStream(string name, ArchiveHandle handle, ArchiveReader reader, int entryIndex, long blockSize)
      : base(name, blockSize)
    {
        Initialize(handle, reader, entryIndex);
    }

    public SegmentStream(string name, ArchiveHandle handle, ArchiveReader reader, int entryIndex, long blockSize, byte[] cache, long cacheStart, long cacheLength, long cacheOffset)
      : base(name, blockSize, cache, cacheStart, cacheLength, cacheOffset)
    {
        Initialize(handle, reader, entryIndex);
    }

    private void Initialize(ArchiveHandle handle, ArchiveReader reader, int entryIndex)
    {
        this.reader = reader;
        this.handle = handle;
        this.entryIndex = entryIndex;
        ArchiveEntry entry = reader.GetEntry(entryIndex);
        // The entry length is read once here, and FillBuffer clamps every read to it.
        length = entry.GetLength();
    }

    protected override void FillBuffer(long position, long count)
    {
        // Example: with length 10000, position 8192 and count 8192, 1808 bytes are read and the
        // 6384 bytes past the end stay zero. At or past the end, nothing is read and the whole
        // span is zeroed.
        long available = Math.Min(checked(length - position), count);
        if (available <= 0L)
        {
            Array.Clear(buffer, 0, checked((int)count));
            return;
        }
        if (available < count)
        {
            Array.Clear(buffer, 0, checked((int)count));
        }
        reader.ReadEntry(handle, position, available, buffer, 0L, entryIndex);
    }
}
