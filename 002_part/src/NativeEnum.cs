/// <summary>
/// The peer-to-peer tokens of a device pointer, as the driver's pointer query answers them
/// (CUDA_POINTER_ATTRIBUTE_P2P_TOKENS).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct NativeEnum
{
    public ulong P2PToken;
    public uint VaSpaceToken;
}
