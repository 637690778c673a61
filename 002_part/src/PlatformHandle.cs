/// <summary>
/// The DCT state a NativeSession creates and frees (quantisation runs that take it).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct PlatformHandle
{
    public nint Pointer;
}
