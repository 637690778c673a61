using System;

/// <summary>
/// Views caller-provided memory as a run of ComplexNumber elements; the memory is never allocated
/// or freed here, and the indexer does no bounds check. Walked by SlotEnumerator2.
/// </summary>
internal sealed class SlotArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public SlotArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public unsafe ComplexNumber this[NativeSize index]
    {
        get { return ((ComplexNumber*)handle)[(long)index]; }
    }
}
