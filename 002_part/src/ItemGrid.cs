using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ByteVector4 elements (see
/// NativeGridView). Walked by BlockGridEnumerator.
/// </summary>
internal sealed class ItemGrid : NativeGridView<ByteVector4>
{
    public ItemGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
