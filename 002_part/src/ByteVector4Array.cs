using System;

/// <summary>
/// Views caller-provided memory as a run of ByteVector4 elements (see NativeRunView). Walked by
/// VfEnumerator.
/// </summary>
internal sealed class ByteVector4Array : NativeRunView<ByteVector4>
{
    public ByteVector4Array(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
