using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of FloatVector3 elements stored
/// with the first index fastest, then the second, then the third; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by Drill.cs's NativeSecondEnumerator.
/// </summary>
internal sealed class anv
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public anv(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize tet()
    {
        return width;
    }

    public NativeSize mnr()
    {
        return height;
    }

    public NativeSize mns()
    {
        return depth;
    }

    public unsafe FloatVector3 this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((FloatVector3*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
