using System.Runtime.InteropServices;

/// <summary>
/// Four 16-bit signed components: one pixel of a 16s C4 image. (Only what the NPP image classes
/// need; the value types' own version is the full one.)
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Cell2
{
    public short X;
    public short Y;
    public short Z;
    public short W;
}
