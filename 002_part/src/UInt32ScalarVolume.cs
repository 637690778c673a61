using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UInt32Scalar elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeRecordEnumerator.
/// </summary>
internal sealed class UInt32ScalarVolume : NativeVolumeView<UInt32Scalar>
{
    public UInt32ScalarVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
