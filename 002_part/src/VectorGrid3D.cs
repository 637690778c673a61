using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of IntVector2 elements (see
/// NativeVolumeView). Walked by VectorGridEnumerator.
/// </summary>
internal sealed class VectorGrid3D : NativeVolumeView<IntVector2>
{
    public VectorGrid3D(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
