using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of uint elements (see NativeGridView).
/// Walked by IndexEnumerator.
/// </summary>
internal sealed class IndexGrid : NativeGridView<uint>
{
    public IndexGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
