using System;

/// <summary>
/// Views caller-provided memory as a width x height x depth volume of UInt2Vector elements (see
/// NativeVolumeView). Walked by MatrixVolumeEnumerator.
/// </summary>
internal sealed class MatrixSource : NativeVolumeView<UInt2Vector>
{
    public MatrixSource(IntPtr pointer, NativeSize width, NativeSize height, NativeSize depth)
        : base(pointer, width, height, depth)
    {
    }
}
