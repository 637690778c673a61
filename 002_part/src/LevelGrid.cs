using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UShortValue elements (see
/// NativeGridView). Walked by LevelGridEnumerator.
/// </summary>
internal sealed class LevelGrid : NativeGridView<UShortValue>
{
    public LevelGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
