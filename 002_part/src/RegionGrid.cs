using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ScalarValue elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by RegionEnumerator.
/// </summary>
internal sealed class RegionGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public RegionGrid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize sht()
    {
        return width;
    }

    public NativeSize inn()
    {
        return height;
    }

    public unsafe ScalarValue this[NativeSize column, NativeSize row]
    {
        get { return ((ScalarValue*)handle)[(long)column + (long)width * (long)row]; }
    }
}
