/// <summary>
/// An NPP image of one 32-bit float channel (32f C1), over a device buffer it wraps (the same state as the other image
/// classes: handle, size, row step). The image classes take it as a source or destination only.
/// </summary>
internal sealed class OperandHandle : MatrixBase
{
    public OperandHandle(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
        : base(handle, width, height, offset, isReadOnly)
    {
    }

    public OperandHandle(BufferHandle handle, int width, int height, int offset)
        : this(handle, width, height, offset, false)
    {
    }
}
