/// <summary>
/// A loaded CUDA module handle (CUmodule).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ModuleHandle
{
    public nint Pointer;
}
