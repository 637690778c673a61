using System;

/// <summary>
/// Views caller-provided memory as a run of MatrixElement elements (see NativeRunView). Walked by
/// ElementEnumerator2.
/// </summary>
internal sealed class MatrixElementList : NativeRunView<MatrixElement>
{
    public MatrixElementList(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize Size()
    {
        return length;
    }
}
