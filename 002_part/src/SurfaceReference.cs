/// <summary>
/// A surface reference declared by a loaded module (CUsurfref).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct SurfaceReference
{
    public nint Pointer;
}
