/// <summary>
/// A two-dimensional CUDA array.
/// </summary>
internal sealed class BufferSource : CudaArrayBase
{
    public BufferSource(CodeValue format, NativeSize width, NativeSize height, ArrayChannelCount channels)
        : base(format, width, height, (uint)channels)
    {
    }

    public BufferSource(ValueHolder handle) : this(handle, false)
    {
    }

    public BufferSource(ValueHolder handle, bool owned) : base(handle, owned)
    {
    }
}
