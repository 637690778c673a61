using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of float elements (see
/// NativeVolumeView). Walked by FloatGridEnumerator.
/// </summary>
internal sealed class FloatGrid3D : NativeVolumeView<float>
{
    public FloatGrid3D(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
