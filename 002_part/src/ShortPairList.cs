using System;

/// <summary>
/// Views caller-provided memory as a run of ShortPair elements (see NativeRunView). Walked by
/// BlockEnumerator2.
/// </summary>
internal sealed class ShortPairList : NativeRunView<ShortPair>
{
    public ShortPairList(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }

    public NativeSize Size()
    {
        return length;
    }
}
