/// <summary>
/// An NPP image of one 8-bit unsigned channel (8u C1), over a device buffer it wraps (the same state as the other image
/// classes: handle, size, row step). The image classes take it as a source or destination only.
/// </summary>
internal sealed class OperandA : MatrixBase
{
    public OperandA(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
        : base(handle, width, height, offset, isReadOnly)
    {
    }

    public OperandA(BufferHandle handle, int width, int height, int offset)
        : this(handle, width, height, offset, false)
    {
    }
}
