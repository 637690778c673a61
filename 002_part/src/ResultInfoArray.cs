using System;

/// <summary>
/// Views caller-provided memory as a run of Int32Vector3 elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by BhuEnumerator2.
/// </summary>
internal sealed class ResultInfoArray
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public ResultInfoArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize opc()
    {
        return length;
    }

    public unsafe Int32Vector3 this[NativeSize index]
    {
        get { return ((Int32Vector3*)handle)[(long)index]; }
    }
}
