using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ShortPair elements (see
/// NativeGridView). Walked by SampleEnumerator.
/// </summary>
internal sealed class SampleGrid : NativeGridView<ShortPair>
{
    public SampleGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
