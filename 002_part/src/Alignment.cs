using System.Runtime.InteropServices;

/// <summary>
/// A point in an image (NppiPoint): an anchor, a region origin or a seed.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Alignment
{
    public int X;
    public int Y;

    public Alignment(int x, int y)
    {
        X = x;
        Y = y;
    }
}
