/// <summary>
/// The driver's three-dimensional array description (CUDA_ARRAY3D_DESCRIPTOR): width, height and
/// depth in elements, element format (Owner), channel count (Flags) and creation flags (Reference).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ResultRecord
{
    public NativeSize FirstPart;
    public NativeSize SecondPart;
    public NativeSize ThirdPart;
    public CodeValue Owner;
    public uint Flags;
    public ChannelOrder2 Reference;
}
