using System;

/// <summary>
/// Views caller-provided memory as a run of ShortValue2 elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by UuEnumerator.
/// </summary>
internal sealed class aqo
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aqo(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize njr()
    {
        return length;
    }

    public unsafe ShortValue2 this[NativeSize index]
    {
        get { return ((ShortValue2*)handle)[(long)index]; }
    }
}
