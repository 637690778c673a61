/// <summary>
/// The driver's two-dimensional copy description (CUDA_MEMCPY2D): source and destination, each a
/// host pointer, device pointer or array chosen by its memory type (1 host, 2 device, 3 array),
/// with its own pitch; WidthInBytes by Height bytes are copied.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct CopyRecord2D
{
    public NativeSize srcXInBytes;
    public NativeSize srcY;
    public uint srcMemoryType;
    public nint srcHost;
    public BufferHandle srcDevice;
    public ValueHolder srcArray;
    public NativeSize srcPitch;
    public NativeSize dstXInBytes;
    public NativeSize dstY;
    public uint dstMemoryType;
    public nint dstHost;
    public BufferHandle dstDevice;
    public ValueHolder dstArray;
    public NativeSize dstPitch;
    public NativeSize WidthInBytes;
    public NativeSize Height;
}
