/// <summary>
/// A pointer-sized handle passed by value: the JPEG Huffman decode tables that NativeSession sets
/// up, and the registration argument the mapped host buffers hand the driver.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct StreamHandle
{
    public nint Pointer;
}
