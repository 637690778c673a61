using System;

/// <summary>
/// Views caller-provided memory as a run of ScalarValue elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by SectionEnumerator.
/// </summary>
internal sealed class FloatScalarList
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public FloatScalarList(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize Size()
    {
        return length;
    }

    public unsafe ScalarValue this[NativeSize index]
    {
        get { return ((ScalarValue*)handle)[(long)index]; }
    }
}
