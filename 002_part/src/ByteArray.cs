using System;

/// <summary>
/// Views caller-provided memory as a run of sbyte elements; the memory is never allocated or freed
/// here, and the indexer does no bounds check. Walked by ByteCursorEnumerator.
/// </summary>
internal sealed class ByteArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public ByteArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public unsafe sbyte this[NativeSize index]
    {
        get { return ((sbyte*)handle)[(long)index]; }
    }
}
