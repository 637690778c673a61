using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Block elements (see NativeGridView).
/// Walked by BlockGrid2Enumerator. Named BlockGrid2 because BlockGrid is GridEnumerators.cs's grid of
/// ULongVector2.
/// </summary>
internal sealed class BlockGrid2 : NativeGridView<Block>
{
    public BlockGrid2(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
