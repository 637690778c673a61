using System;

/// <summary>
/// Views caller-provided memory as a run of Column elements (see NativeRunView). Walked by
/// ColumnEnumerator.
/// </summary>
internal sealed class ColumnArray : NativeRunView<Column>
{
    public ColumnArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
