using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Cell2 elements stored with
/// the column index fastest, then the row, then the layer; the memory is never allocated or freed
/// here, and the indexer does no bounds check. Walked by VolumeEnumerator.
/// </summary>
internal sealed class VolumeSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public VolumeSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize ror()
    {
        return width;
    }

    public NativeSize bkn()
    {
        return height;
    }

    public NativeSize bko()
    {
        return depth;
    }

    public unsafe Cell2 this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((Cell2*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
