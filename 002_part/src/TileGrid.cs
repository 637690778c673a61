using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Int4Vector elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by TileEnumerator.
/// </summary>
internal sealed class TileGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public TileGrid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize shq()
    {
        return width;
    }

    public NativeSize imy()
    {
        return height;
    }

    public unsafe Int4Vector this[NativeSize column, NativeSize row]
    {
        get { return ((Int4Vector*)handle)[(long)column + (long)width * (long)row]; }
    }
}
