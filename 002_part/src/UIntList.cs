using System;

/// <summary>
/// Views caller-provided memory as a run of uint elements (see NativeRunView). Walked by
/// IdEnumerator.
/// </summary>
internal sealed class UIntList : NativeRunView<uint>
{
    public UIntList(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize Size()
    {
        return length;
    }
}
