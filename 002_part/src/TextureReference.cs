/// <summary>
/// A texture reference declared by a loaded module (CUtexref).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct TextureReference
{
    public nint Pointer;
}
