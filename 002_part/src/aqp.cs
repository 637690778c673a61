using System;

/// <summary>
/// Views caller-provided memory as a run of ByteVector4 elements (see NativeRunView). Walked by
/// VfEnumerator.
/// </summary>
internal sealed class aqp : NativeRunView<ByteVector4>
{
    public aqp(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize GetCount()
    {
        return length;
    }
}
