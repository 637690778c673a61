using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of double elements (see
/// NativeVolumeView). Walked by DoubleVolumeEnumerator.
/// </summary>
internal sealed class DoubleSource : NativeVolumeView<double>
{
    public DoubleSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
