/// <summary>
/// Native object created from a descriptor. Only instances created here (owned) are destroyed on
/// Dispose, and a wrapper around a handle passed in is never released by it.
/// </summary>
internal sealed class NativeBuffer2 : System.IDisposable
{
    private ConstantBinding handle;

    private ResultRecord descriptor;

    private CudaResult lastResult;

    private bool disposed;

    private bool owned;

    /// <summary>
    /// Runs at most once. The release result goes into lastResult and is not thrown. There is no
    /// finalizer, so a buffer that is never disposed is not released.
    /// </summary>
    private void ReleaseHandle(bool disposing)
    {
        if (disposing && !disposed)
        {
            if (owned)
            {
                lastResult = DeviceApi.DriverApi.MipmappedArrayDestroy(handle);
            }
            disposed = true;
        }
    }

    /// <summary>
    /// Wraps the native result without ownership, so disposing the view does not release this
    /// buffer's storage.
    /// </summary>
    public ArrayView GetArrayView(uint index)
    {
        ValueHolder pvt = default(ValueHolder);
        lastResult = DeviceApi.DriverApi.MipmappedArrayGetLevel(ref pvt, handle, index);
        if (lastResult != 0)
        {
            throw new CudaException(lastResult);
        }
        return new ArrayView(pvt, false);
    }

    public BufferSource GetSurfaceView(uint index)
    {
        ValueHolder pvt = default(ValueHolder);
        lastResult = DeviceApi.DriverApi.MipmappedArrayGetLevel(ref pvt, handle, index);
        if (lastResult != 0)
        {
            throw new CudaException(lastResult);
        }
        return new BufferSource(pvt, false);
    }

    public MemoryBuffer GetTextureView(uint index)
    {
        ValueHolder pvt = default(ValueHolder);
        lastResult = DeviceApi.DriverApi.MipmappedArrayGetLevel(ref pvt, handle, index);
        if (lastResult != 0)
        {
            throw new CudaException(lastResult);
        }
        return new MemoryBuffer(pvt, false);
    }

    public ValueHolder GetRawBuffer(uint index)
    {
        ValueHolder pvt = default(ValueHolder);
        lastResult = DeviceApi.DriverApi.MipmappedArrayGetLevel(ref pvt, handle, index);
        if (lastResult != 0)
        {
            throw new CudaException(lastResult);
        }
        return pvt;
    }

    /// <summary>
    /// owned is set only after creation succeeds. If creation fails, the constructor throws and
    /// Dispose has nothing to release.
    /// </summary>
    public NativeBuffer2(ResultRecord descriptor, uint flags)
    {
        handle = default(ConstantBinding);
        this.descriptor = descriptor;
        lastResult = DeviceApi.DriverApi.MipmappedArrayCreate(ref handle, ref this.descriptor, flags);
        if (lastResult != 0)
        {
            throw new CudaException(lastResult);
        }
        owned = true;
    }

    public NativeBuffer2(CodeValue format, NativeSize width, NativeSize height, NativeSize depth, AddressMode addressMode, ChannelOrder2 channelOrder, uint flags)
    {
        handle = default(ConstantBinding);
        descriptor = default(ResultRecord);
        descriptor.FirstPart = width;
        descriptor.SecondPart = height;
        descriptor.ThirdPart = depth;
        descriptor.Flags = (uint)addressMode;
        descriptor.Reference = channelOrder;
        descriptor.Owner = format;
        lastResult = DeviceApi.DriverApi.MipmappedArrayCreate(ref handle, ref descriptor, flags);
        if (lastResult != 0)
        {
            throw new CudaException(lastResult);
        }
        owned = true;
    }

    /// <summary>
    /// Wraps a handle owned elsewhere. The width, height and depth fields stay zero, because only
    /// the format and flags are recorded.
    /// </summary>
    public NativeBuffer2(ConstantBinding handle, CodeValue format, AddressMode addressMode)
    {
        this.handle = handle;
        descriptor = default(ResultRecord);
        descriptor.Owner = format;
        descriptor.Flags = (uint)addressMode;
        owned = false;
    }

    public void Dispose()
    {
        ReleaseHandle(true);
        System.GC.SuppressFinalize(this);
    }

    public ConstantBinding GetHandle()
    {
        return handle;
    }

    public ResultRecord GetDescriptor()
    {
        return descriptor;
    }

    public NativeSize GetDepth()
    {
        return descriptor.ThirdPart;
    }

    public NativeSize GetHeight()
    {
        return descriptor.SecondPart;
    }

    public NativeSize GetWidth()
    {
        return descriptor.FirstPart;
    }

    /// <summary>
    /// Returns the descriptor's Reference field, which both creating constructors fill from the
    /// channelOrder argument.
    /// </summary>
    public ChannelOrder2 GetFilterMode()
    {
        return descriptor.Reference;
    }

    public CodeValue GetFormat()
    {
        return descriptor.Owner;
    }

    public uint GetFlags()
    {
        return descriptor.Flags;
    }

    public bool IsOwned()
    {
        return owned;
    }
}
