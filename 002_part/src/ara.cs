using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Node elements stored
/// with the first index fastest, then the second, then the third; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by Drill.cs's NativeItemEnumerator.
/// </summary>
internal sealed class ara
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public ara(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize tls()
    {
        return width;
    }

    public NativeSize nnr()
    {
        return height;
    }

    public NativeSize nns()
    {
        return depth;
    }

    public unsafe Node this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((Node*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
