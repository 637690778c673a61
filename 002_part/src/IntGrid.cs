using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of int elements (see NativeGridView).
/// Walked by IntGridEnumerator.
/// </summary>
internal sealed class IntGrid : NativeGridView<int>
{
    public IntGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
