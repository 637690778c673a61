using System;

/// <summary>
/// Views caller-provided memory as a run of UInt32Vector4 elements; the memory is never allocated
/// or freed here, and the indexer does no bounds check. Walked by FieldEnumerator.
/// </summary>
internal sealed class FieldArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public FieldArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public unsafe UInt32Vector4 this[NativeSize index]
    {
        get { return ((UInt32Vector4*)handle)[(long)index]; }
    }
}
