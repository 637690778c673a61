using System;

/// <summary>
/// Views caller-provided memory as a run of UInt16Vector3 elements; the memory is never allocated
/// or freed here, and the indexer does no bounds check. Walked by BlockEnumerator3.
/// </summary>
internal sealed class BlockArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public BlockArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public unsafe UInt16Vector3 this[NativeSize index]
    {
        get { return ((UInt16Vector3*)handle)[(long)index]; }
    }
}
