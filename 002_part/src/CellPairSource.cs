using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ComplexNumber elements (see
/// NativeGridView). Walked by CellPairEnumerator.
/// </summary>
internal sealed class CellPairSource : NativeGridView<ComplexNumber>
{
    public CellPairSource(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
