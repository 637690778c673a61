using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of MatrixElement elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by TileStatEnumerator.
/// </summary>
internal sealed class TileStatGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public TileStatGrid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize shn()
    {
        return width;
    }

    public NativeSize imj()
    {
        return height;
    }

    public unsafe MatrixElement this[NativeSize column, NativeSize row]
    {
        get { return ((MatrixElement*)handle)[(long)column + (long)width * (long)row]; }
    }
}
