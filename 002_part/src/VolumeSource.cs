using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Cell2 elements (see
/// NativeVolumeView). Walked by VolumeEnumerator.
/// </summary>
internal sealed class VolumeSource : NativeVolumeView<Cell2>
{
    public VolumeSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
