using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Item elements stored
/// with the first index fastest, then the second, then the third; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by Drill.cs's NativeThirdEnumerator.
/// </summary>
internal sealed class aqw
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public aqw(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize tlm()
    {
        return width;
    }

    public NativeSize nmb()
    {
        return height;
    }

    public NativeSize nmc()
    {
        return depth;
    }

    public unsafe Item this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((Item*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
