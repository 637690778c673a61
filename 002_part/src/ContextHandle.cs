/// <summary>
/// A CUDA context handle (CUcontext).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ContextHandle
{
    public nint Pointer;
}
