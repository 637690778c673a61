using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of ULongVector2 elements (see
/// NativeVolumeView). Walked by ChunkVolumeEnumerator.
/// </summary>
internal sealed class ChunkVolume : NativeVolumeView<ULongVector2>
{
    public ChunkVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
