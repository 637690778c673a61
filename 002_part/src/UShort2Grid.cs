using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UShort2 elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by ArwGridEnumerator.
/// </summary>
internal sealed class UShort2Grid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public UShort2Grid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize GetWidth()
    {
        return width;
    }

    public NativeSize GetHeight()
    {
        return height;
    }

    public unsafe UShort2 this[NativeSize column, NativeSize row]
    {
        get { return ((UShort2*)handle)[(long)column + (long)width * (long)row]; }
    }
}
