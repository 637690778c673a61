using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Short3Vector elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeSequenceEnumerator.
/// </summary>
internal sealed class Short3VectorVolume : NativeVolumeView<Short3Vector>
{
    public Short3VectorVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
