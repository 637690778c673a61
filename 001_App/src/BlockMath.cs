/// <summary>
/// Size arithmetic: rounding to a multiple and byte-to-megabyte conversion.
/// </summary>
internal static class BlockMath
{
    /// <summary>
    /// value rounded up to the next multiple of unit.
    /// </summary>
    internal static long RoundUp(long value, long unit)
    {
        return checked((value + unit - 1L) / unit * unit);
    }

    /// <summary>
    /// value rounded down to a multiple of unit.
    /// </summary>
    internal static long RoundDown(long value, long unit)
    {
        return value / unit * unit;
    }

    internal static long ToMegabytes(long bytes)
    {
        return bytes / 1048576L;
    }

    /// <summary>
    /// A fixed set of chunks built on first use. Only the type of two cache fields that nothing
    /// assigns or reads, so it has no members.
    /// </summary>
    internal sealed class ChunkHolder<T> where T : class
    {
    }
}
