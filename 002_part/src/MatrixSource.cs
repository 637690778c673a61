using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UInt2Vector elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by MatrixVolumeEnumerator.
/// </summary>
internal sealed class MatrixSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public MatrixSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize roo()
    {
        return width;
    }

    public NativeSize bjw()
    {
        return height;
    }

    public NativeSize bjx()
    {
        return depth;
    }

    public unsafe UInt2Vector this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((UInt2Vector*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
