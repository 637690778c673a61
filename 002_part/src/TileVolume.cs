using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of MatrixElement elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by TileVolumeEnumerator.
/// </summary>
internal sealed class TileVolume
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public TileVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize GetWidth()
    {
        return width;
    }

    public NativeSize GetHeight()
    {
        return height;
    }

    public NativeSize GetDepth()
    {
        return depth;
    }

    public unsafe MatrixElement this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((MatrixElement*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
