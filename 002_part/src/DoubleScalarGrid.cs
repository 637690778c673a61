using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of DoubleScalar elements (see
/// NativeGridView). Walked by DoubleScalarGridEnumerator.
/// </summary>
internal sealed class DoubleScalarGrid : NativeGridView<DoubleScalar>
{
    public DoubleScalarGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
