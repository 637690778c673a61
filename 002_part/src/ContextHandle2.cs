/// <summary>
/// A handle to JPEG Huffman encode tables set up through NativeSession.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ContextHandle2
{
    public nint Pointer;
}
