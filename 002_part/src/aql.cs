using System;

/// <summary>
/// Views caller-provided memory as a run of ULongValue elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by AkrEnumerator.
/// </summary>
internal sealed class aql
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aql(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize nin()
    {
        return length;
    }

    public unsafe ULongValue this[NativeSize index]
    {
        get { return ((ULongValue*)handle)[(long)index]; }
    }
}
