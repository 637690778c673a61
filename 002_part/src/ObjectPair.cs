/// <summary>
/// The driver's two-dimensional array description (CUDA_ARRAY_DESCRIPTOR): width and height in
/// elements, the element format (Owner) and the channel count (Flags).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ObjectPair
{
    public NativeSize PrimaryPart;
    public NativeSize SecondaryPart;
    public CodeValue Owner;
    public uint Flags;
}
