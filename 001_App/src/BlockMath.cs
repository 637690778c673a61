/// <summary>
/// Size arithmetic: rounding to a multiple and byte-to-megabyte conversion.
/// </summary>
internal static class BlockMath
{
    /// <summary>
    /// value rounded up to the next multiple of unit.
    /// </summary>
    internal static long sng(long value, long unit)
    {
        return checked((value + unit - 1L) / unit * unit);
    }

    /// <summary>
    /// value rounded down to a multiple of unit.
    /// </summary>
    internal static long snh(long value, long unit)
    {
        return value / unit * unit;
    }

    internal static long ToMegabytes(long bytes)
    {
        return bytes / 1048576L;
    }

    /// <summary>
    /// A fixed set of chunks, each built on first use by the factory from its index.
    /// </summary>
    internal sealed class ChunkHolder<T> where T : class
    {
        private readonly T[] chunks;

        private readonly System.Func<int, T> factory;

        public ChunkHolder(int count, System.Func<int, T> factory)
        {
            chunks = new T[count];
            this.factory = factory;
        }

        public int Count
        {
            get { return chunks.Length; }
        }

        public T this[int index]
        {
            get
            {
                T chunk = chunks[index];
                if (chunk == null)
                {
                    lock (chunks)
                    {
                        chunk = chunks[index];
                        if (chunk == null)
                        {
                            chunk = factory(index);
                            chunks[index] = chunk;
                        }
                    }
                }
                return chunk;
            }
        }
    }
}
