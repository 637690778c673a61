using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UInt2Vector elements (see
/// NativeGridView). Walked by MarkerGridEnumerator.
/// </summary>
internal sealed class MarkerGrid : NativeGridView<UInt2Vector>
{
    public MarkerGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
