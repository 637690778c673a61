using System;

/// <summary>
/// Views caller-provided memory as a run of ULongValue elements (see NativeRunView). Walked by
/// AkrEnumerator2.
/// </summary>
internal sealed class KernelInfoArray : NativeRunView<ULongValue>
{
    public KernelInfoArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
