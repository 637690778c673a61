using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Chunk elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by BlockVolumeEnumerator (fxp.cs).
/// </summary>
internal sealed class BlockVolume
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public BlockVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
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

    public unsafe Chunk this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((Chunk*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
