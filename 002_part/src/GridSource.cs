using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UShortValue elements (see
/// NativeVolumeView). Walked by GridVolumeEnumerator.
/// </summary>
internal sealed class GridSource : NativeVolumeView<UShortValue>
{
    public GridSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
