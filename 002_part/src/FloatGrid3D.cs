using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of float elements stored with
/// the column index fastest, then the row, then the layer; the memory is never allocated or freed
/// here, and the indexer does no bounds check. Walked by FloatGridEnumerator.
/// </summary>
internal sealed class FloatGrid3D
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public FloatGrid3D(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize she()
    {
        return width;
    }

    public NativeSize ijv()
    {
        return height;
    }

    public NativeSize ijw()
    {
        return depth;
    }

    public unsafe float this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((float*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
