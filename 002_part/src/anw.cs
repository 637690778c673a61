using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UInt16 elements stored
/// with the first index fastest, then the second, then the third; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by Drill.cs's NativeUInt16Enumerator.
/// </summary>
internal sealed class anw
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public anw(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize tew()
    {
        return width;
    }

    public NativeSize moi()
    {
        return height;
    }

    public NativeSize moj()
    {
        return depth;
    }

    public unsafe UInt16 this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((UInt16*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
