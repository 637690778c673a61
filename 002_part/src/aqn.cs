using System;

/// <summary>
/// Views caller-provided memory as a run of byte elements (see NativeRunView). Walked by
/// ByteEnumerator.
/// </summary>
internal sealed class aqn : NativeRunView<byte>
{
    public aqn(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
