using System;

/// <summary>
/// Views caller-provided memory as a run of MatrixElement elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by ElementEnumerator2.
/// </summary>
internal sealed class MatrixElementList
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public MatrixElementList(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize Size()
    {
        return length;
    }

    public unsafe MatrixElement this[NativeSize index]
    {
        get { return ((MatrixElement*)handle)[(long)index]; }
    }
}
