using System;

/// <summary>
/// Views caller-provided memory as a run of ByteVector2 elements (see NativeRunView). Walked by
/// RowEnumerator.
/// </summary>
internal sealed class RowArray : NativeRunView<ByteVector2>
{
    public RowArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
