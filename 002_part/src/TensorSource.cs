using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of LongScalar elements (see
/// NativeVolumeView). Walked by TensorEnumerator.
/// </summary>
internal sealed class TensorSource : NativeVolumeView<LongScalar>
{
    public TensorSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
