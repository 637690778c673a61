using System;

/// <summary>
/// Views caller-provided memory as a run of Segment elements (see NativeRunView). Walked by
/// SegmentEnumerator2.
/// </summary>
internal sealed class SegmentArray : NativeRunView<Segment>
{
    public SegmentArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
