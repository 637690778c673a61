using System;

/// <summary>
/// Views caller-provided memory as a run of sbyte elements (see NativeRunView). Walked by
/// ByteCursorEnumerator.
/// </summary>
internal sealed class ByteArray : NativeRunView<sbyte>
{
    public ByteArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
