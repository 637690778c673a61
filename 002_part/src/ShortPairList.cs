using System;

/// <summary>
/// Views caller-provided memory as a run of ShortPair elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by BlockEnumerator2.
/// </summary>
internal sealed class ShortPairList
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public ShortPairList(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize Size()
    {
        return length;
    }

    public unsafe ShortPair this[NativeSize index]
    {
        get { return ((ShortPair*)handle)[(long)index]; }
    }
}
