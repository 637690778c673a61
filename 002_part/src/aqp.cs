using System;

/// <summary>
/// Views caller-provided memory as a run of ByteVector4 elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by VfEnumerator.
/// </summary>
internal sealed class aqp
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aqp(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize nkb()
    {
        return length;
    }

    public unsafe ByteVector4 this[NativeSize index]
    {
        get { return ((ByteVector4*)handle)[(long)index]; }
    }
}
