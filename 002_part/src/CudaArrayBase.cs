using System;

/// <summary>
/// A CUDA array of one or two dimensions. An array created here is destroyed on Dispose; a
/// wrapped handle only when the wrapper was told it owns it.
/// </summary>
internal abstract class CudaArrayBase : IDisposable
{
    private ObjectPair descriptor;

    private ValueHolder handle;

    private CudaResult result;

    private bool disposed;

    private bool owned;

    /// <summary>
    /// Creates an array of the given format, extent (height 0 for one dimension) and channels.
    /// </summary>
    protected CudaArrayBase(CodeValue format, NativeSize width, NativeSize height, uint channels)
    {
        descriptor = default(ObjectPair);
        descriptor.Owner = format;
        descriptor.PrimaryPart = width;
        descriptor.SecondaryPart = height;
        descriptor.Flags = channels;
        handle = default(ValueHolder);
        result = DeviceApi.DriverApi.ArrayCreate(ref handle, ref descriptor);
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        owned = true;
    }

    /// <summary>
    /// Reads the descriptor of an existing array from the driver.
    /// </summary>
    protected CudaArrayBase(ValueHolder handle, bool owned)
    {
        this.handle = handle;
        descriptor = default(ObjectPair);
        result = DeviceApi.DriverApi.ArrayGetDescriptor(ref descriptor, this.handle);
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        this.owned = owned;
    }

    ~CudaArrayBase()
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
                result = DeviceApi.DriverApi.ArrayDestroy(handle);
            }
            disposed = true;
        }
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
