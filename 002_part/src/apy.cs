using System;

/// <summary>
/// Views caller-provided memory as a run of ScalarValue elements (see NativeRunView). Walked by
/// GpuLibrary.cs's ValueEnumerator.
/// </summary>
internal sealed class apy : NativeRunView<ScalarValue>
{
    public apy(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
