using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ShortValue2 elements (see
/// NativeGridView). Walked by GridEnumerator.
/// </summary>
internal sealed class CellGrid : NativeGridView<ShortValue2>
{
    public CellGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
