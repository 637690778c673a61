using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Segment elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by PairEnumerator.
/// </summary>
internal sealed class PairSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public PairSource(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize rwl()
    {
        return width;
    }

    public NativeSize gum()
    {
        return height;
    }

    public unsafe Segment this[NativeSize column, NativeSize row]
    {
        get { return ((Segment*)handle)[(long)column + (long)width * (long)row]; }
    }
}
