using System.Runtime.InteropServices;

/// <summary>
/// Four 8-bit unsigned components: one pixel of an 8u C4 image. (Only what the NPP image classes
/// need; the value types' own version is the full one.)
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ByteVector4
{
    public byte X;
    public byte Y;
    public byte Z;
    public byte W;
}
