using System;

/// <summary>
/// Views caller-provided memory as a run of ULongValue elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by AkrEnumerator2.
/// </summary>
internal sealed class KernelInfoArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public KernelInfoArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize opy()
    {
        return length;
    }

    public unsafe ULongValue this[NativeSize index]
    {
        get { return ((ULongValue*)handle)[(long)index]; }
    }
}
