using System;

/// <summary>
/// Views caller-provided memory as a run of Vector2D elements (see NativeRunView). Walked by
/// AzqEnumerator.
/// </summary>
internal sealed class aqk : NativeRunView<Vector2D>
{
    public aqk(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize GetCount()
    {
        return length;
    }
}
