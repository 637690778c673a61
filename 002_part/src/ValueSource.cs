using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ByteVector2 elements (see
/// NativeGridView). Walked by ValueEnumerator2.
/// </summary>
internal sealed class ValueSource : NativeGridView<ByteVector2>
{
    public ValueSource(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
