using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Cell2 elements (see NativeGridView).
/// Walked by ValueGridEnumerator.
/// </summary>
internal sealed class ValueGrid : NativeGridView<Cell2>
{
    public ValueGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
