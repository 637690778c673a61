using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of LongScalar elements (see
/// NativeGridView). Walked by SpanGridEnumerator.
/// </summary>
internal sealed class SpanGrid : NativeGridView<LongScalar>
{
    public SpanGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
