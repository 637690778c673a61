using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ComplexNumber elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by CellPairEnumerator.
/// </summary>
internal sealed class CellPairSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public CellPairSource(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize rwo()
    {
        return width;
    }

    public NativeSize gvb()
    {
        return height;
    }

    public unsafe ComplexNumber this[NativeSize column, NativeSize row]
    {
        get { return ((ComplexNumber*)handle)[(long)column + (long)width * (long)row]; }
    }
}
