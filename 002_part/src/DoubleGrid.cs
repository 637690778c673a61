using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of double elements (see NativeGridView).
/// Walked by DoubleGridEnumerator.
/// </summary>
internal sealed class DoubleGrid : NativeGridView<double>
{
    public DoubleGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
