using System;

/// <summary>
/// Views caller-provided memory as a run of Int32Vector3 elements (see NativeRunView). Walked by
/// BhuEnumerator2.
/// </summary>
internal sealed class ResultInfoArray : NativeRunView<Int32Vector3>
{
    public ResultInfoArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
