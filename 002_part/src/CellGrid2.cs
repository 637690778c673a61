using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Cell elements (see NativeGridView).
/// Walked by CellGridEnumerator.
/// </summary>
internal sealed class CellGrid2 : NativeGridView<Cell>
{
    public CellGrid2(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
