using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of MatrixElement elements (see
/// NativeVolumeView). Walked by TileVolumeEnumerator.
/// </summary>
internal sealed class TileVolume : NativeVolumeView<MatrixElement>
{
    public TileVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
