using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ULongVector2 elements (see
/// NativeGridView). Walked by GridEnumerators.cs's BlockEnumerator.
/// </summary>
internal sealed class BlockGrid : NativeGridView<ULongVector2>
{
    public BlockGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
