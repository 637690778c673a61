using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of SByteVector3 elements (see
/// NativeGridView). Walked by PairGridEnumerator.
/// </summary>
internal sealed class PairGrid : NativeGridView<SByteVector3>
{
    public PairGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
