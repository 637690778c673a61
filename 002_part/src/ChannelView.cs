/// <summary>
/// An NPP image of another pixel format that Tensor swaps channels into, over a device buffer it wraps (the same state as the other image
/// classes: handle, size, row step). The image classes take it as a source or destination only.
/// </summary>
internal sealed class ChannelView : MatrixBase
{
    public ChannelView(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
        : base(handle, width, height, offset, isReadOnly)
    {
    }

    public ChannelView(BufferHandle handle, int width, int height, int offset)
        : this(handle, width, height, offset, false)
    {
    }
}
