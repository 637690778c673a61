using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of sbyte elements (see NativeGridView).
/// Walked by SByteEnumerator.
/// </summary>
internal sealed class SByteSource : NativeGridView<sbyte>
{
    public SByteSource(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
