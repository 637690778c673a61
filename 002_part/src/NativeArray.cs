using System;
using System.Runtime.InteropServices;

/// <summary>
/// A one-dimensional block of device memory holding elements of T: a device pointer and an element
/// count, sized by the marshalled size of T. Memory allocated here is freed on Dispose; a wrapped
/// pointer is freed only when the wrapper was told it owns it.
/// </summary>
internal sealed class NativeArray<T> : IDisposable where T : struct
{
    private BufferHandle devicePointer;

    private NativeSize size = (NativeSize)0;

    private NativeSize typeSize = (NativeSize)0;

    private CudaResult result;

    private bool disposed;

    private bool isOwner;

    /// <summary>
    /// Allocates room for size elements on the current device.
    /// </summary>
    public NativeArray(NativeSize size)
    {
        devicePointer = default(BufferHandle);
        this.size = size;
        typeSize = (NativeSize)Marshal.SizeOf(typeof(T));
        result = DeviceApi.MemoryManagement.Allocate(ref devicePointer, GetSizeInBytes());
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        isOwner = true;
    }

    /// <summary>
    /// Wraps an existing device pointer without taking ownership.
    /// </summary>
    public NativeArray(BufferHandle devicePointer) : this(devicePointer, false)
    {
    }

    /// <summary>
    /// Wraps an existing device pointer; the element count comes from the driver's record of the
    /// allocation the pointer belongs to.
    /// </summary>
    public NativeArray(BufferHandle devicePointer, bool isOwner)
    {
        this.devicePointer = devicePointer;
        typeSize = (NativeSize)Marshal.SizeOf(typeof(T));
        BufferHandle basePointer = default(BufferHandle);
        NativeSize byteSize = (NativeSize)0;
        result = DeviceApi.MemoryManagement.GetAddressRange(ref basePointer, ref byteSize, devicePointer);
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        size = byteSize / typeSize;
        this.isOwner = isOwner;
    }

    ~NativeArray()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        if (disposing && !disposed)
        {
            if (isOwner)
            {
                // The status of the free is kept but not checked, so Dispose does not throw.
                result = DeviceApi.MemoryManagement.Free(devicePointer);
            }
            disposed = true;
        }
    }

    public BufferHandle GetPointer()
    {
        return devicePointer;
    }

    public BufferHandle GetDevicePointer()
    {
        return devicePointer;
    }

    public BufferHandle GetHandle()
    {
        return devicePointer;
    }

    public BufferHandle GetBufferHandle()
    {
        return devicePointer;
    }

    public NativeSize GetSize()
    {
        return size;
    }

    public NativeSize GetLength()
    {
        return size;
    }

    public NativeSize GetSizeInBytes()
    {
        return size * typeSize;
    }

    /// <summary>
    /// Copies host elements to the start of the device memory. The byte count is the host array's,
    /// and the driver's status decides whether it fits.
    /// </summary>
    public void CopyToDevice(T[] source)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(ToString());
        }
        NativeSize byteCount = (NativeSize)(source.LongLength * (long)typeSize);
        GCHandle pinned = GCHandle.Alloc(source, GCHandleType.Pinned);
        try
        {
            result = DeviceApi.SynchronousCopies.MemcpyHtoD(devicePointer, pinned.AddrOfPinnedObject(), byteCount);
        }
        finally
        {
            pinned.Free();
        }
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
    }

    /// <summary>
    /// Copies device elements from the start of the device memory into a host array.
    /// </summary>
    public void CopyToHost(T[] destination)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(ToString());
        }
        NativeSize byteCount = (NativeSize)(destination.LongLength * (long)typeSize);
        GCHandle pinned = GCHandle.Alloc(destination, GCHandleType.Pinned);
        try
        {
            result = DeviceApi.SynchronousCopies.MemcpyDtoH(pinned.AddrOfPinnedObject(), devicePointer, byteCount);
        }
        finally
        {
            pinned.Free();
        }
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
    }
}
