/// <summary>
/// A mipmapped CUDA array handle (CUmipmappedArray).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ConstantBinding
{
    public nint Pointer;
}
