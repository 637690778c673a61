using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ShortPair elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by SampleEnumerator.
/// </summary>
internal sealed class SampleGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public SampleGrid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize shw()
    {
        return width;
    }

    public NativeSize iol()
    {
        return height;
    }

    public unsafe ShortPair this[NativeSize column, NativeSize row]
    {
        get { return ((ShortPair*)handle)[(long)column + (long)width * (long)row]; }
    }
}
