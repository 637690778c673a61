using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ByteVector2 elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by ValueEnumerator2.
/// </summary>
internal sealed class ValueSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public ValueSource(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize rwe()
    {
        return width;
    }

    public NativeSize gsh()
    {
        return height;
    }

    public unsafe ByteVector2 this[NativeSize column, NativeSize row]
    {
        get { return ((ByteVector2*)handle)[(long)column + (long)width * (long)row]; }
    }
}
