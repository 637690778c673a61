using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of UInt16Vector3 elements (see
/// NativeGridView). Walked by PointEnumerator.
/// </summary>
internal sealed class PointSource : NativeGridView<UInt16Vector3>
{
    public PointSource(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
