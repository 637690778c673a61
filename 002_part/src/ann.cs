using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Short3Vector elements stored
/// with the first index fastest, then the second, then the third; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by Drill.cs's NativeSequenceEnumerator.
/// </summary>
internal sealed class ann
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize depth;

    public ann(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public NativeSize ten()
    {
        return width;
    }

    public NativeSize mlr()
    {
        return height;
    }

    public NativeSize mls()
    {
        return depth;
    }

    public unsafe Short3Vector this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((Short3Vector*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }
}
