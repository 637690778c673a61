using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ScalarValue elements (see
/// NativeGridView). Walked by RegionEnumerator.
/// </summary>
internal sealed class RegionGrid : NativeGridView<ScalarValue>
{
    public RegionGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
