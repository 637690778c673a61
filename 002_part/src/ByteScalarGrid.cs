using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ByteScalar elements (see
/// NativeGridView). Walked by ByteScalarGridEnumerator.
/// </summary>
internal sealed class ByteScalarGrid : NativeGridView<ByteScalar>
{
    public ByteScalarGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
