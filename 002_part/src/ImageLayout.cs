/// <summary>
/// Pitched 2-D device memory as a resource: pointer, element format, channels per element, width
/// and height in elements, and Depth, the bytes from one row to the next.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ImageLayout
{
    public BufferHandle Handle;
    public CodeValue ElementType;
    public uint ComponentCount;
    public NativeSize Width;
    public NativeSize Height;
    public NativeSize Depth;
}
