using System.Runtime.InteropServices;

/// <summary>
/// A region of an image (NppiRect): origin point and size.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ArrayLayout2
{
    public int X;
    public int Y;
    public int Width;
    public int Height;

    public ArrayLayout2(Alignment origin, Dimensions2 size)
    {
        X = origin.X;
        Y = origin.Y;
        Width = size.Width;
        Height = size.Height;
    }
}
