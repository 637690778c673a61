/// <summary>
/// The driver's three-dimensional copy description (CUDA_MEMCPY3D). Source fields come first, then
/// destination fields, then the extent: ThirteenthPart is the width in bytes, FourteenthPart the
/// height and FifteenthPart the depth. Each side is a host pointer, device pointer or array chosen
/// by its marker (1 host, 2 device, 3 array).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct BasicRecord
{
    public NativeSize FirstPart;
    public NativeSize SecondPart;
    public NativeSize ThirdPart;
    public NativeSize FourthPart;
    public NativeUInt FirstMarker;
    public nint FirstOffset;
    public BufferHandle FirstEntries;
    public ValueHolder FirstValue;
    public nint FirstReserved;
    public NativeSize FifthPart;
    public NativeSize SixthPart;
    public NativeSize SeventhPart;
    public NativeSize EighthPart;
    public NativeSize NinthPart;
    public NativeSize TenthPart;
    public NativeUInt SecondMarker;
    public nint ThirdOffset;
    public BufferHandle SecondEntries;
    public ValueHolder SecondValue;
    public nint SecondReserved;
    public NativeSize EleventhPart;
    public NativeSize TwelfthPart;
    public NativeSize ThirteenthPart;
    public NativeSize FourteenthPart;
    public NativeSize FifteenthPart;
}
