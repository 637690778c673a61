using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Int4Vector elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by ByteVolumeEnumerator.
/// </summary>
internal sealed class ByteVolume
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public ByteVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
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

    public unsafe Int4Vector this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((Int4Vector*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
