using System;

/// <summary>
/// Views caller-provided memory as a run of Int32Vector3 elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by BhuEnumerator.
/// </summary>
internal sealed class aqe
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aqe(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize neq()
    {
        return length;
    }

    public unsafe Int32Vector3 this[NativeSize index]
    {
        get { return ((Int32Vector3*)handle)[(long)index]; }
    }
}
