using System;

/// <summary>
/// Views caller-provided memory as a run of ShortValue2 elements (see NativeRunView). Walked by
/// UuEnumerator.
/// </summary>
internal sealed class ShortValue2Array : NativeRunView<ShortValue2>
{
    public ShortValue2Array(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
