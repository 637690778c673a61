using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of MatrixElement elements (see
/// NativeGridView). Walked by TileStatEnumerator.
/// </summary>
internal sealed class TileStatGrid : NativeGridView<MatrixElement>
{
    public TileStatGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
