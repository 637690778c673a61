using System;

/// <summary>
/// Views caller-provided memory as a run of ScalarValue elements (see NativeRunView). Walked by
/// AzrEnumerator.
/// </summary>
internal sealed class aqf : NativeRunView<ScalarValue>
{
    public aqf(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
