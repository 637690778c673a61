using System.Runtime.InteropServices;

/// <summary>
/// Two 32-bit signed components: one element of an int2 device array or texture (bound as two Int32
/// components by ResourceBinding).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct IntVector2
{
    public int X;
    public int Y;
}
