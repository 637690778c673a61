using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Short3Vector elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeSequenceEnumerator.
/// </summary>
internal sealed class ann : NativeVolumeView<Short3Vector>
{
    public ann(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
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
