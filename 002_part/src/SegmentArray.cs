using System;

/// <summary>
/// Views caller-provided memory as a run of Segment elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by SegmentEnumerator2.
/// </summary>
internal sealed class SegmentArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public SegmentArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public unsafe Segment this[NativeSize index]
    {
        get { return ((Segment*)handle)[(long)index]; }
    }
}
