using System;

/// <summary>
/// Views caller-provided memory as a run of Chunk elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by GpuLibrary.cs's ItemEnumerator.
/// </summary>
internal sealed class aqc
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aqc(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize nef()
    {
        return length;
    }

    public unsafe Chunk this[NativeSize index]
    {
        get { return ((Chunk*)handle)[(long)index]; }
    }
}
