using System;

/// <summary>
/// Views caller-provided memory as a run of byte elements; the memory is never allocated or freed
/// here, and the indexer does no bounds check. Walked by ByteEnumerator.
/// </summary>
internal sealed class aqn
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aqn(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize njh()
    {
        return length;
    }

    public unsafe byte this[NativeSize index]
    {
        get { return ((byte*)handle)[(long)index]; }
    }
}
