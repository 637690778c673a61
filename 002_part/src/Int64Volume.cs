using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of long elements (see
/// NativeVolumeView). Walked by Drill.cs's NativeInt64Enumerator.
/// </summary>
internal sealed class Int64Volume : NativeVolumeView<long>
{
    public Int64Volume(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
