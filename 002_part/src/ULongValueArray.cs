using System;

/// <summary>
/// Views caller-provided memory as a run of ULongValue elements (see NativeRunView). Walked by
/// AkrEnumerator.
/// </summary>
internal sealed class ULongValueArray : NativeRunView<ULongValue>
{
    public ULongValueArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
