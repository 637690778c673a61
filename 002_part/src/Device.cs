/// <summary>
/// A compute device id as the runtime hands it out.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct Device
{
    public nint Pointer;
}
