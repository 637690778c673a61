using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Node elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeItemEnumerator.
/// </summary>
internal sealed class ara : NativeVolumeView<Node>
{
    public ara(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }

    public NativeSize tls()
    {
        return width;
    }

    public NativeSize nnr()
    {
        return height;
    }

    public NativeSize nns()
    {
        return depth;
    }
}
