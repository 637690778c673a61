using System.Runtime.InteropServices;

/// <summary>
/// Width and height of an image or region (NppiSize). pvk/pvl are the same two values under the
/// names the short-named wrappers use.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Dimensions2
{
    public int Width;
    public int Height;

    public Dimensions2(int width, int height)
    {
        Width = width;
        Height = height;
    }

    public int pvk
    {
        get { return Width; }
        set { Width = value; }
    }

    public int pvl
    {
        get { return Height; }
        set { Height = value; }
    }
}
