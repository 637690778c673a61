using System;

/// <summary>
/// Byte access to a long run of data one block at a time: the indexer serves a position from the
/// caller's cache window when it lies there, else from the current block, loading the block that
/// holds it through FillBuffer when needed.
/// </summary>
internal abstract class SegmentStreamBase : IDisposable
{
    protected byte[] buffer;

    private readonly string name;
    private readonly long blockSize;
    private long bufferStart = -1L;

    private readonly byte[] cache;
    private readonly long cacheStart;
    private readonly long cacheLength;
    private readonly long cacheOffset;

    protected SegmentStreamBase(string name, long blockSize)
    {
        this.name = name;
        this.blockSize = blockSize;
        buffer = new byte[checked((int)blockSize)];
    }

    /// <summary>
    /// cache[cacheOffset ...] holds the cacheLength bytes that start at position cacheStart.
    /// </summary>
    protected SegmentStreamBase(string name, long blockSize, byte[] cache, long cacheStart, long cacheLength, long cacheOffset)
      : this(name, blockSize)
    {
        if (cache != null)
        {
            this.cache = cache;
            this.cacheStart = cacheStart;
            this.cacheLength = cacheLength;
            this.cacheOffset = cacheOffset;
        }
    }

    public string Name
    {
        get { return name; }
    }

    /// <summary>
    /// Fills buffer[0 .. count) with the bytes starting at position.
    /// </summary>
    protected abstract void FillBuffer(long position, long count);

    public byte this[long position]
    {
        get
        {
            if (cache != null && position >= cacheStart && position < checked(cacheStart + cacheLength))
            {
                return cache[checked(cacheOffset + position - cacheStart)];
            }

            if (bufferStart < 0L || position < bufferStart || position >= checked(bufferStart + blockSize))
            {
                long start = position - position % blockSize;
                FillBuffer(start, blockSize);
                bufferStart = start;
            }
            return buffer[checked((int)(position - bufferStart))];
        }
    }

    public void Dispose()
    {
        buffer = null;
        bufferStart = -1L;
    }
}
