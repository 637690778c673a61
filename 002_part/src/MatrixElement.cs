using System.Runtime.InteropServices;

/// <summary>
/// Two 32-bit float components: one element of a float2 device array or texture (bound as two Float
/// components by ResourceBinding).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct MatrixElement
{
    public float X;
    public float Y;
}
