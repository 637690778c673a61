using System.Runtime.InteropServices;

/// <summary>
/// One 16-bit signed component: one element of a short1 device array (the scalar member of the
/// short vector family with ShortPair, Short3Vector and Cell2).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ShortValue2
{
    public short Value;
}
