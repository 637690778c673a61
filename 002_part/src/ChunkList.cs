using System;

/// <summary>
/// Views caller-provided memory as a run of Chunk elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by SegmentEnumerator.
/// </summary>
internal sealed class ChunkList
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public ChunkList(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize Size()
    {
        return length;
    }

    public unsafe Chunk this[NativeSize index]
    {
        get { return ((Chunk*)handle)[(long)index]; }
    }
}
