using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of Item elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeThirdEnumerator.
/// </summary>
internal sealed class ItemVolume : NativeVolumeView<Item>
{
    public ItemVolume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
