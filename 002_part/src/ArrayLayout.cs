/// <summary>
/// Linear device memory as a resource: pointer, element format, channels per element and length.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ArrayLayout
{
    public BufferHandle Handle;
    public CodeValue ElementType;
    public uint ComponentCount;
    public NativeSize Length;
}
