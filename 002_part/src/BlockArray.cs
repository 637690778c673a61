using System;

/// <summary>
/// Views caller-provided memory as a run of UInt16Vector3 elements (see NativeRunView). Walked by
/// BlockEnumerator3.
/// </summary>
internal sealed class BlockArray : NativeRunView<UInt16Vector3>
{
    public BlockArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
