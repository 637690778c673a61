/// <summary>
/// An NPP image of another pixel format that DeviceArray and Short3Matrix convert into, over a device buffer it wraps (the same state as the other image
/// classes: handle, size, row step). The image classes take it as a source or destination only.
/// </summary>
internal sealed class BufferView : MatrixBase
{
    public BufferView(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
        : base(handle, width, height, offset, isReadOnly)
    {
    }

    public BufferView(BufferHandle handle, int width, int height, int offset)
        : this(handle, width, height, offset, false)
    {
    }
}
