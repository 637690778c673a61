using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UShortValue elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by GridVolumeEnumerator.
/// </summary>
internal sealed class GridSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public GridSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize rpa()
    {
        return width;
    }

    public NativeSize bne()
    {
        return height;
    }

    public NativeSize bnf()
    {
        return depth;
    }

    public unsafe UShortValue this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((UShortValue*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
