using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Column elements (see NativeGridView).
/// Walked by PairListEnumerator.
/// </summary>
internal sealed class PairListSource : NativeGridView<Column>
{
    public PairListSource(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
