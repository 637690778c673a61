using System;
using System.Runtime.InteropServices;

/// <summary>
/// Pitched two-dimensional device memory of T: width and height in elements, and the row pitch in
/// bytes that the driver chose. Memory allocated here is freed on Dispose; a wrapped pointer is not.
/// </summary>
internal sealed class NativeHandle3<T> : IDisposable where T : struct
{
    private BufferHandle devicePointer;

    private NativeSize pitch = (NativeSize)0;

    private NativeSize width = (NativeSize)0;

    private NativeSize height = (NativeSize)0;

    private NativeSize typeSize = (NativeSize)0;

    private CudaResult result;

    private bool disposed;

    private bool isOwner;

    /// <summary>
    /// Allocates width by height elements; rows are padded to the pitch the driver returns.
    /// </summary>
    public NativeHandle3(NativeSize width, NativeSize height)
    {
        devicePointer = default(BufferHandle);
        this.width = width;
        this.height = height;
        typeSize = (NativeSize)Marshal.SizeOf(typeof(T));
        // The element size hint must be 4, 8 or 16 bytes; smaller elements ask for 4.
        uint elementSizeHint = (uint)typeSize;
        if (elementSizeHint != 8 && elementSizeHint != 16)
        {
            elementSizeHint = 4;
        }
        result = DeviceApi.MemoryManagement.AllocatePitch(ref devicePointer, ref pitch, width * typeSize, height, elementSizeHint);
        if (result != CudaResult.Success)
        {
            throw new CudaException(result);
        }
        isOwner = true;
    }

    /// <summary>
    /// Wraps existing pitched memory without taking ownership.
    /// </summary>
    public NativeHandle3(BufferHandle devicePointer, NativeSize width, NativeSize height, NativeSize pitch)
    {
        this.devicePointer = devicePointer;
        this.width = width;
        this.height = height;
        this.pitch = pitch;
        typeSize = (NativeSize)Marshal.SizeOf(typeof(T));
        isOwner = false;
    }

    ~NativeHandle3()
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
                result = DeviceApi.MemoryManagement.Free(devicePointer);
            }
            disposed = true;
        }
    }

    public BufferHandle GetHandle()
    {
        return devicePointer;
    }

    public BufferHandle GetDevicePointer()
    {
        return devicePointer;
    }

    public NativeSize GetWidth()
    {
        return width;
    }

    public NativeSize GetPrimaryExtent()
    {
        return width;
    }

    public NativeSize GetHeight()
    {
        return height;
    }

    public NativeSize GetSecondaryExtent()
    {
        return height;
    }

    public NativeSize GetPitch()
    {
        return pitch;
    }

    /// <summary>
    /// The third extent of the pitched layout: bytes from one row to the next (the pitch).
    /// </summary>
    public NativeSize GetDepth()
    {
        return pitch;
    }

    /// <summary>
    /// Bytes the allocation spans: pitch times height.
    /// </summary>
    public NativeSize GetTotalSize()
    {
        return pitch * height;
    }

    /// <summary>
    /// Copies a host array of width by height elements, packed row after row, into the pitched rows.
    /// </summary>
    public void CopyToDevice(T[] source)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(ToString());
        }
        GCHandle pinned = GCHandle.Alloc(source, GCHandleType.Pinned);
        try
        {
            CopyRecord2D record = default(CopyRecord2D);
            record.srcMemoryType = 1;
            record.srcHost = pinned.AddrOfPinnedObject();
            record.srcPitch = width * typeSize;
            record.dstMemoryType = 2;
            record.dstDevice = devicePointer;
            record.dstPitch = pitch;
            record.WidthInBytes = width * typeSize;
            record.Height = height;
            result = DeviceApi.SynchronousMemcpy.Copy(ref record);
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
    /// Copies the pitched rows into a host array of width by height elements, packed row after row.
    /// </summary>
    public void CopyToHost(T[] destination)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(ToString());
        }
        GCHandle pinned = GCHandle.Alloc(destination, GCHandleType.Pinned);
        try
        {
            CopyRecord2D record = default(CopyRecord2D);
            record.srcMemoryType = 2;
            record.srcDevice = devicePointer;
            record.srcPitch = pitch;
            record.dstMemoryType = 1;
            record.dstHost = pinned.AddrOfPinnedObject();
            record.dstPitch = width * typeSize;
            record.WidthInBytes = width * typeSize;
            record.Height = height;
            result = DeviceApi.SynchronousMemcpy.Copy(ref record);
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
