using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UInt16 elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeUInt16Enumerator.
/// </summary>
internal sealed class UInt16Volume : NativeVolumeView<UInt16>
{
    public UInt16Volume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
