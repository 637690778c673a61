using System;

/// <summary>
/// Views caller-provided memory as a run of ByteVector2 elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by RowEnumerator.
/// </summary>
internal sealed class RowArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public RowArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public unsafe ByteVector2 this[NativeSize index]
    {
        get { return ((ByteVector2*)handle)[(long)index]; }
    }
}
