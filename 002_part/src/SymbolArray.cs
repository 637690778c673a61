using System;

/// <summary>
/// Views caller-provided memory as a run of ByteVector4 elements (see NativeRunView). Walked by
/// VfEnumerator2.
/// </summary>
internal sealed class SymbolArray : NativeRunView<ByteVector4>
{
    public SymbolArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
