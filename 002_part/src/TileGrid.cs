using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Int4Vector elements (see
/// NativeGridView). Walked by TileEnumerator.
/// </summary>
internal sealed class TileGrid : NativeGridView<Int4Vector>
{
    public TileGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
