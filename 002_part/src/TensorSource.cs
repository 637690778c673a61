using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of LongScalar elements stored
/// with the column index fastest, then the row, then the layer; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by TensorEnumerator.
/// </summary>
internal sealed class TensorSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public TensorSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize rou()
    {
        return width;
    }

    public NativeSize blq()
    {
        return height;
    }

    public NativeSize blr()
    {
        return depth;
    }

    public unsafe LongScalar this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((LongScalar*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
