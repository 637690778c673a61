using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Node elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeItemEnumerator.
/// </summary>
internal sealed class NodeVolume : NativeVolumeView<Node>
{
    public NodeVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
