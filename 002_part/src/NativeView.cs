using System;

/// <summary>
/// Views caller-provided memory as a run of T elements; the memory is never allocated or freed
/// here, and the indexer does no bounds check. GetCount gives the length; a few named views also
/// show it under the name their enumerator calls (Size).
/// </summary>
internal abstract class NativeRunView<T> where T : unmanaged
{
    private readonly IntPtr handle;
    protected readonly NativeSize length;

    protected NativeRunView(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public unsafe T this[NativeSize index]
    {
        get { return ((T*)handle)[(long)index]; }
    }

    public NativeSize GetCount()
    {
        return length;
    }
}

/// <summary>
/// Views caller-provided memory as a width x height grid of T elements stored with the column index
/// fastest, then the row; the memory is never allocated or freed here, and the indexer does no
/// bounds check.
/// </summary>
internal abstract class NativeGridView<T> where T : unmanaged
{
    private readonly IntPtr handle;
    protected readonly NativeSize width;
    protected readonly NativeSize height;

    protected NativeGridView(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public unsafe T this[NativeSize column, NativeSize row]
    {
        get { return ((T*)handle)[(long)column + (long)width * (long)row]; }
    }

    public NativeSize GetWidth()
    {
        return width;
    }

    public NativeSize GetHeight()
    {
        return height;
    }
}

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of T elements stored with the
/// column index fastest, then the row, then the layer; the memory is never allocated or freed here,
/// and the indexer does no bounds check.
/// </summary>
internal abstract class NativeVolumeView<T> where T : unmanaged
{
    private readonly IntPtr handle;
    protected readonly NativeSize width;
    protected readonly NativeSize height;
    protected readonly NativeSize depth;

    protected NativeVolumeView(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
        this.depth = depth;
    }

    public unsafe T this[NativeSize column, NativeSize row, NativeSize layer]
    {
        get { return ((T*)handle)[(long)column + (long)width * ((long)row + (long)height * (long)layer)]; }
    }

    public NativeSize GetWidth()
    {
        return width;
    }

    public NativeSize GetHeight()
    {
        return height;
    }

    public NativeSize GetDepth()
    {
        return depth;
    }
}
