using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Segment elements (see NativeGridView).
/// Walked by PairEnumerator.
/// </summary>
internal sealed class PairSource : NativeGridView<Segment>
{
    public PairSource(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
