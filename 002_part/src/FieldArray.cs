using System;

/// <summary>
/// Views caller-provided memory as a run of UInt32Vector4 elements (see NativeRunView). Walked by
/// FieldEnumerator.
/// </summary>
internal sealed class FieldArray : NativeRunView<UInt32Vector4>
{
    public FieldArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
