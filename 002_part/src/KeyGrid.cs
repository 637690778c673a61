using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of FloatVector4 elements (see
/// NativeGridView). Walked by KeyGridEnumerator.
/// </summary>
internal sealed class KeyGrid : NativeGridView<FloatVector4>
{
    public KeyGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
