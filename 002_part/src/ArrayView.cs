/// <summary>
/// A one-dimensional CUDA array (height 0).
/// </summary>
internal sealed class ArrayView : CudaArrayBase
{
    public ArrayView(CodeValue format, NativeSize size, ChannelCount channels)
        : base(format, size, (NativeSize)0, (uint)channels)
    {
    }

    public ArrayView(ValueHolder handle) : this(handle, false)
    {
    }

    public ArrayView(ValueHolder handle, bool owned) : base(handle, owned)
    {
    }

    public ValueHolder GetHolder()
    {
        return GetHandle();
    }
}
