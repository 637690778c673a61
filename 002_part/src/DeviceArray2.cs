/// <summary>
/// An NPP image of another pixel format that MatrixView and DeviceArray convert from, over a device buffer it wraps (the same state as the other image
/// classes: handle, size, row step). The image classes take it as a source or destination only.
/// </summary>
internal sealed class DeviceArray2 : MatrixBase
{
    public DeviceArray2(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
        : base(handle, width, height, offset, isReadOnly)
    {
    }

    public DeviceArray2(BufferHandle handle, int width, int height, int offset)
        : this(handle, width, height, offset, false)
    {
    }
}
