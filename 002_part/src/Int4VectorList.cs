using System;

/// <summary>
/// Views caller-provided memory as a run of Int4Vector elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by RecordEnumerator2.
/// </summary>
internal sealed class Int4VectorList
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public Int4VectorList(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize Size()
    {
        return length;
    }

    public unsafe Int4Vector this[NativeSize index]
    {
        get { return ((Int4Vector*)handle)[(long)index]; }
    }
}
