using System;

/// <summary>
/// Views caller-provided memory as a run of Int4Vector elements (see NativeRunView). Walked by
/// RecordEnumerator2.
/// </summary>
internal sealed class Int4VectorList : NativeRunView<Int4Vector>
{
    public Int4VectorList(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize Size()
    {
        return length;
    }
}
