/// <summary>
/// Wraps a pitched device buffer as the matching NPP image class, sharing the buffer (nothing is
/// copied or allocated): the implicit conversions from NativeHandle3 of the image classes use it.
/// </summary>
internal static partial class HandleConverter
{
    public static MatrixView hrn(NativeHandle3<ByteVector4> handle)
    {
        return new MatrixView(handle.GetDevicePointer(), (int)handle.GetWidth(), (int)handle.GetHeight(), (int)handle.GetPitch());
    }

    public static Descriptor hrn(NativeHandle3<sbyte> handle)
    {
        return new Descriptor(handle.GetDevicePointer(), (int)handle.GetWidth(), (int)handle.GetHeight(), (int)handle.GetPitch());
    }

    public static DeviceArray ToDeviceArray(NativeHandle3<UInt16Vector3> handle)
    {
        return new DeviceArray(handle.GetDevicePointer(), (int)handle.GetWidth(), (int)handle.GetHeight(), (int)handle.GetPitch());
    }

    public static Tensor ToTensor(NativeHandle3<Cell2> handle)
    {
        return new Tensor(handle.GetDevicePointer(), (int)handle.GetWidth(), (int)handle.GetHeight(), (int)handle.GetPitch());
    }
}
