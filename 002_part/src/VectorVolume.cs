using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of ShortPair elements (see
/// NativeVolumeView). Walked by VectorVolumeEnumerator.
/// </summary>
internal sealed class VectorVolume : NativeVolumeView<ShortPair>
{
    public VectorVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
