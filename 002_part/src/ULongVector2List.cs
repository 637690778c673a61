using System;

/// <summary>
/// Views caller-provided memory as a run of ULongVector2 elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by ChunkEnumerator2.
/// </summary>
internal sealed class ULongVector2List
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public ULongVector2List(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize Size()
    {
        return length;
    }

    public unsafe ULongVector2 this[NativeSize index]
    {
        get { return ((ULongVector2*)handle)[(long)index]; }
    }
}
