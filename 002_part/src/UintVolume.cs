using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of uint elements (see
/// NativeVolumeView). Walked by UintVolumeEnumerator.
/// </summary>
internal sealed class UintVolume : NativeVolumeView<uint>
{
    public UintVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
