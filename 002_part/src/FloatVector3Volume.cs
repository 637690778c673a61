using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of FloatVector3 elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeSecondEnumerator.
/// </summary>
internal sealed class FloatVector3Volume : NativeVolumeView<FloatVector3>
{
    public FloatVector3Volume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
