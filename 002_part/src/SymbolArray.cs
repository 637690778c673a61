using System;

/// <summary>
/// Views caller-provided memory as a run of ByteVector4 elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by VfEnumerator2.
/// </summary>
internal sealed class SymbolArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public SymbolArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize opn()
    {
        return length;
    }

    public unsafe ByteVector4 this[NativeSize index]
    {
        get { return ((ByteVector4*)handle)[(long)index]; }
    }
}
