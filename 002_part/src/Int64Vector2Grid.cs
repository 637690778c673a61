using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Int64Vector2 elements (see
/// NativeGridView). Walked by Int64Vector2GridEnumerator.
/// </summary>
internal sealed class Int64Vector2Grid : NativeGridView<Int64Vector2>
{
    public Int64Vector2Grid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
