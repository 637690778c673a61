using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of short elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by ShortGridEnumerator.
/// </summary>
internal sealed class Int16Grid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public Int16Grid(IntPtr pointer, NativeSize width, NativeSize height)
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

    public unsafe short this[NativeSize column, NativeSize row]
    {
        get { return ((short*)handle)[(long)column + (long)width * (long)row]; }
    }
}
