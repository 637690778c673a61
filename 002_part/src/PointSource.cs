using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UInt16Vector3 elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by PointEnumerator.
/// </summary>
internal sealed class PointSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public PointSource(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize rvs()
    {
        return width;
    }

    public NativeSize gpb()
    {
        return height;
    }

    public unsafe UInt16Vector3 this[NativeSize column, NativeSize row]
    {
        get { return ((UInt16Vector3*)handle)[(long)column + (long)width * (long)row]; }
    }
}
