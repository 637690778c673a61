using System;

/// <summary>
/// Views caller-provided memory as a run of Vector2D elements (see NativeRunView). Walked by
/// AzqEnumerator.
/// </summary>
internal sealed class Vector2DArray : NativeRunView<Vector2D>
{
    public Vector2DArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
