using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of short elements (see NativeGridView).
/// Walked by ShortGridEnumerator.
/// </summary>
internal sealed class Int16Grid : NativeGridView<short>
{
    public Int16Grid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
