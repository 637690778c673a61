using System;

/// <summary>
/// Views caller-provided memory as a run of ULongVector2 elements (see NativeRunView). Walked by
/// ChunkEnumerator2.
/// </summary>
internal sealed class ULongVector2List : NativeRunView<ULongVector2>
{
    public ULongVector2List(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize Size()
    {
        return length;
    }
}
