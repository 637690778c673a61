using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of FloatVector3 elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeSecondEnumerator.
/// </summary>
internal sealed class anv : NativeVolumeView<FloatVector3>
{
    public anv(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }

    public NativeSize GetWidth()
    {
        return width;
    }

    public NativeSize GetHeight()
    {
        return height;
    }

    public NativeSize GetDepth()
    {
        return depth;
    }
}
