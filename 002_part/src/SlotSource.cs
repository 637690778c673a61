using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UInt32Vector4 elements (see
/// NativeGridView). Walked by SlotEnumerator.
/// </summary>
internal sealed class SlotSource : NativeGridView<UInt32Vector4>
{
    public SlotSource(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
