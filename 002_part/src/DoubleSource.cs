using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of double elements stored with
/// the column index fastest, then the row, then the layer; the memory is never allocated or freed
/// here, and the indexer does no bounds check. Walked by DoubleVolumeEnumerator.
/// </summary>
internal sealed class DoubleSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public DoubleSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize rwb()
    {
        return width;
    }

    public NativeSize grr()
    {
        return height;
    }

    public NativeSize grs()
    {
        return depth;
    }

    public unsafe double this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((double*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
