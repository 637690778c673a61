using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of ScalarValue elements (see
/// NativeVolumeView). Walked by CellVolumeEnumerator.
/// </summary>
internal sealed class CellVolume : NativeVolumeView<ScalarValue>
{
    public CellVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
