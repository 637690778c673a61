using System;

/// <summary>
/// Views caller-provided memory as a run of uint elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by IdEnumerator.
/// </summary>
internal sealed class UIntList
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public UIntList(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize Size()
    {
        return length;
    }

    public unsafe uint this[NativeSize index]
    {
        get { return ((uint*)handle)[(long)index]; }
    }
}
