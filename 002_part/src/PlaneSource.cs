using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of FloatVector4 elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by PlaneVolumeEnumerator.
/// </summary>
internal sealed class PlaneSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public PlaneSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize rox()
    {
        return width;
    }

    public NativeSize bmn()
    {
        return height;
    }

    public NativeSize bmo()
    {
        return depth;
    }

    public unsafe FloatVector4 this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((FloatVector4*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
