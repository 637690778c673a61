/// <summary>
/// The context a device pointer belongs to, as the driver's pointer query answers it (CUcontext).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct InfoValue
{
    public nint Pointer;
}
