using System;

/// <summary>
/// Views caller-provided memory as a run of Chunk elements (see NativeRunView). Walked by
/// SegmentEnumerator.
/// </summary>
internal sealed class ChunkList : NativeRunView<Chunk>
{
    public ChunkList(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize Size()
    {
        return length;
    }
}
