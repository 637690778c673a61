using System;

/// <summary>
/// Views caller-provided memory as a run of ShortValue2 elements (see NativeRunView). Walked by
/// UuEnumerator2.
/// </summary>
internal sealed class ContextInfoArray : NativeRunView<ShortValue2>
{
    public ContextInfoArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
