using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of long elements stored
/// with the first index fastest, then the second, then the third; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by Drill.cs's NativeInt64Enumerator.
/// </summary>
internal sealed class ans
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public ans(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize teq()
    {
        return width;
    }

    public NativeSize mmu()
    {
        return height;
    }

    public NativeSize mmv()
    {
        return depth;
    }

    public unsafe long this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((long*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
