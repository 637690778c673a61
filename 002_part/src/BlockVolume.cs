using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Chunk elements (see
/// NativeVolumeView). Walked by BlockVolumeEnumerator (fxp.cs).
/// </summary>
internal sealed class BlockVolume : NativeVolumeView<Chunk>
{
    public BlockVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
