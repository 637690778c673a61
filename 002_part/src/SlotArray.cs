using System;

/// <summary>
/// Views caller-provided memory as a run of ComplexNumber elements (see NativeRunView). Walked by
/// SlotEnumerator2.
/// </summary>
internal sealed class SlotArray : NativeRunView<ComplexNumber>
{
    public SlotArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
