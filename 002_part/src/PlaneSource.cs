using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of FloatVector4 elements (see
/// NativeVolumeView). Walked by PlaneVolumeEnumerator.
/// </summary>
internal sealed class PlaneSource : NativeVolumeView<FloatVector4>
{
    public PlaneSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
