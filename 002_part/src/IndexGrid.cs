using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of uint elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by IndexEnumerator.
/// </summary>
internal sealed class IndexGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public IndexGrid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize shh()
    {
        return width;
    }

    public NativeSize ikl()
    {
        return height;
    }

    public unsafe uint this[NativeSize column, NativeSize row]
    {
        get { return ((uint*)handle)[(long)column + (long)width * (long)row]; }
    }
}
