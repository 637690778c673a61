using System;

/// <summary>
/// Views caller-provided memory as a run of Column elements; the memory is never allocated or freed
/// here, and the indexer does no bounds check. Walked by ColumnEnumerator.
/// </summary>
internal sealed class ColumnArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public ColumnArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public unsafe Column this[NativeSize index]
    {
        get { return ((Column*)handle)[(long)index]; }
    }
}
