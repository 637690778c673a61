using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UInt32Vector4 elements stored with the
/// column index fastest, then the row; the memory is never allocated or freed here, and the indexer
/// does no bounds check. Walked by SlotEnumerator.
/// </summary>
internal sealed class SlotSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public SlotSource(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize rvy()
    {
        return width;
    }

    public NativeSize gqw()
    {
        return height;
    }

    public unsafe UInt32Vector4 this[NativeSize column, NativeSize row]
    {
        get { return ((UInt32Vector4*)handle)[(long)column + (long)width * (long)row]; }
    }
}
