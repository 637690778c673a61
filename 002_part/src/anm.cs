using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UInt32Scalar elements stored
/// with the first index fastest, then the second, then the third; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by Drill.cs's NativeRecordEnumerator.
/// </summary>
internal sealed class anm
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public anm(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize tek()
    {
        return width;
    }

    public NativeSize mla()
    {
        return height;
    }

    public NativeSize mlb()
    {
        return depth;
    }

    public unsafe UInt32Scalar this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((UInt32Scalar*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
