using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Int4Vector elements (see
/// NativeVolumeView). Walked by ByteVolumeEnumerator.
/// </summary>
internal sealed class ByteVolume : NativeVolumeView<Int4Vector>
{
    public ByteVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
