using System;

/// <summary>
/// A two-dimensional CUDA array. An array created here is destroyed on Dispose; a
/// wrapped handle only when the wrapper was told it owns it.
/// </summary>
internal sealed class BufferSource : IDisposable
{
    private ObjectPair descriptor;

    private ValueHolder handle;

    private CudaResult result;

    private bool disposed;

    private bool owned;

    public BufferSource(CodeValue format, NativeSize width, NativeSize height, ArrayChannelCount channels)
    {
        descriptor = default(ObjectPair);
        descriptor.Owner = format;
        descriptor.PrimaryPart = width;
        descriptor.SecondaryPart = height;
        descriptor.Flags = (uint)channels;
        handle = default(ValueHolder);
        result = DeviceApi.DriverApi.pnt(ref handle, ref descriptor);
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        owned = true;
    }

    public BufferSource(ValueHolder handle) : this(handle, false)
    {
    }

    /// <summary>
    /// Reads the descriptor of an existing array from the driver.
    /// </summary>
    public BufferSource(ValueHolder handle, bool owned)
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

    ~BufferSource()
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
