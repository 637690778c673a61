using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UShort2 elements (see NativeGridView).
/// Walked by UShort2GridEnumerator.
/// </summary>
internal sealed class UShort2Grid : NativeGridView<UShort2>
{
    public UShort2Grid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
