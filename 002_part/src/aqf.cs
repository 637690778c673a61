using System;

/// <summary>
/// Views caller-provided memory as a run of ScalarValue elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by AzrEnumerator.
/// </summary>
internal sealed class aqf
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aqf(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize nfb()
    {
        return length;
    }

    public unsafe ScalarValue this[NativeSize index]
    {
        get { return ((ScalarValue*)handle)[(long)index]; }
    }
}
