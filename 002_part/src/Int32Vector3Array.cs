using System;

/// <summary>
/// Views caller-provided memory as a run of Int32Vector3 elements (see NativeRunView). Walked by
/// BhuEnumerator.
/// </summary>
internal sealed class Int32Vector3Array : NativeRunView<Int32Vector3>
{
    public Int32Vector3Array(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
