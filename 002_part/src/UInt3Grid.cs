using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UInt3 elements (see NativeGridView).
/// Walked by UInt3GridEnumerator.
/// </summary>
internal sealed class UInt3Grid : NativeGridView<UInt3>
{
    public UInt3Grid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
