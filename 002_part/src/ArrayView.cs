using System;

/// <summary>
/// A one-dimensional CUDA array (height 0). An array created here is destroyed on Dispose; a
/// wrapped handle only when the wrapper was told it owns it.
/// </summary>
internal sealed class ArrayView : IDisposable
{
    private ObjectPair descriptor;

    private ValueHolder handle;

    private CudaResult result;

    private bool disposed;

    private bool owned;

    public ArrayView(CodeValue format, NativeSize size, ChannelCount channels)
    {
        descriptor = default(ObjectPair);
        descriptor.Owner = format;
        descriptor.PrimaryPart = size;
        descriptor.SecondaryPart = (NativeSize)0;
        descriptor.Flags = (uint)channels;
        handle = default(ValueHolder);
        result = DeviceApi.DriverApi.pnt(ref handle, ref descriptor);
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        owned = true;
    }

    public ArrayView(ValueHolder handle) : this(handle, false)
    {
    }

    /// <summary>
    /// Reads the descriptor of an existing array from the driver.
    /// </summary>
    public ArrayView(ValueHolder handle, bool owned)
    {
        this.handle = handle;
        descriptor = default(ObjectPair);
        result = DeviceApi.DriverApi.pnt(ref descriptor, this.handle);
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        this.owned = owned;
    }

    ~ArrayView()
    {
        Release(false);
    }

    public void Dispose()
    {
        Release(true);
        GC.SuppressFinalize(this);
    }

    private void Release(bool disposing)
    {
        if (disposing && !disposed)
        {
            if (owned)
            {
                result = DeviceApi.DriverApi.pnt(handle);
            }
            disposed = true;
        }
    }

    public ValueHolder tmo()
    {
        return handle;
    }

    public ValueHolder GetHolder()
    {
        return handle;
    }

    public ValueHolder ToValueHolder()
    {
        return handle;
    }

    public ValueHolder GetHandle()
    {
        return handle;
    }

    public ObjectPair GetDescriptor()
    {
        return descriptor;
    }
}
