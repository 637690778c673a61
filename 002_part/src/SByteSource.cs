using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of sbyte elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by SByteEnumerator.
/// </summary>
internal sealed class SByteSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public SByteSource(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize rwr()
    {
        return width;
    }

    public NativeSize gvy()
    {
        return height;
    }

    public unsafe sbyte this[NativeSize column, NativeSize row]
    {
        get { return ((sbyte*)handle)[(long)column + (long)width * (long)row]; }
    }
}
