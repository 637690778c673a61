using System;

/// <summary>
/// Views caller-provided memory as a run of ScalarValue elements (see NativeRunView). Walked by
/// SectionEnumerator.
/// </summary>
internal sealed class FloatScalarList : NativeRunView<ScalarValue>
{
    public FloatScalarList(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize Size()
    {
        return length;
    }
}
