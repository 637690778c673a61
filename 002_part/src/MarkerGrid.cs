using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UInt2Vector elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by MarkerGridEnumerator.
/// </summary>
internal sealed class MarkerGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public MarkerGrid(IntPtr pointer, NativeSize width, NativeSize height)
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

    public unsafe UInt2Vector this[NativeSize column, NativeSize row]
    {
        get { return ((UInt2Vector*)handle)[(long)column + (long)width * (long)row]; }
    }
}
