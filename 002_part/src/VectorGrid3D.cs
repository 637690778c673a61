using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of IntVector2 elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by VectorGridEnumerator.
/// </summary>
internal sealed class VectorGrid3D
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public VectorGrid3D(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize rza()
    {
        return width;
    }

    public NativeSize hly()
    {
        return height;
    }

    public NativeSize hlz()
    {
        return depth;
    }

    public unsafe IntVector2 this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((IntVector2*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
