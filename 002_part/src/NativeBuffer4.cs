/*
 * Views an existing device pointer as a run of UInt3 elements and copies the whole byte range to
 * and from ValueHolder, ArrayView, BufferHandle and NativeArray<UInt3> objects, either
 * synchronously or on a stream. Every copy and mapping call first checks the disposed flag and
 * throws CudaException when DeviceApi returns anything but Success. Map and Unmap toggle isMapped,
 * and Dispose unmaps only while that flag is set; the pointer itself is not freed here.
 */
using System;
using System.Runtime.InteropServices;

sealed class NativeBuffer4 : IDisposable
{
  private IntPtr handle;
  /// <summary>
  /// The same address as handle, typed so the indexer can reach elements directly; it is set once
  /// in the constructor.
  /// </summary>
  private unsafe UInt3* elements;
  /// <summary>
  /// Result of the last DeviceApi call; copies and mapping throw on failure, but the unmap inside
  /// ReleaseResources only records it.
  /// </summary>
  private CudaResult status;
  /// <summary>
  /// True only between a successful Map and the next successful Unmap or Dispose.
  /// </summary>
  private bool isMapped;
  private bool disposed = false;
  private NativeSize count = (NativeSize) 0;
  private NativeSize elementSize = (NativeSize) 0;

  public unsafe NativeBuffer4(IntPtr pointer, NativeSize length)
  {
    this.handle = pointer;
    count = length;
    elementSize = (NativeSize) Marshal.SizeOf(typeof (UInt3));
    elements = (UInt3*) (void*) this.handle;
  }

  ~NativeBuffer4() => ReleaseResources(false);

  public void Dispose()
  {
    ReleaseResources(true);
    GC.SuppressFinalize((object) this);
  }

  protected void ReleaseResources(bool disposing)
  {
    // The finalizer passes false and does nothing, so only Dispose unmaps and marks the object
    // disposed; a second Dispose is a no-op.
    if (disposing && !disposed)
    {
      if (isMapped)
      {
        status = DeviceApi.GraphicsInterop.UnmapResource(this.handle);
        isMapped = false;
      }
      disposed = true;
    }
  }

  public IntPtr GetHandle() => this.handle;

  /// <summary>
  /// Byte count used by every copy and by Map; for example, 100 elements of a type that marshals to
  /// 12 bytes give 1200.
  /// </summary>
  public NativeSize ByteLength() => count * elementSize;

  public NativeSize Length() => count;

  /// <summary>
  /// Reports the mapped flag, not ownership of the pointer.
  /// </summary>
  public bool GetIsOwned() => isMapped;

  public unsafe UInt3 this[NativeSize index]
  {
    // The index is cast to int and used as a raw pointer offset with no range check, so callers
    // must keep it from 0 to Length() minus 1; it works even after Dispose.
    get => elements[(int) index];
    set => elements[(int) index] = value;
  }

  /// <summary>
  /// The offset applies to the ValueHolder side, and the full ByteLength is always written into
  /// this buffer; the overloads below default the offset to 0 or unwrap an ArrayView through
  /// GetHolder.
  /// </summary>
  public void CopyFrom(ValueHolder source, NativeSize offset)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.SynchronousMemory.Copy(source, offset, this.handle, ByteLength());
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyFrom(ValueHolder source) => CopyFrom(source, (NativeSize) 0);

  public void CopyFrom(ArrayView source) => CopyFrom(source.GetHolder());

  public void CopyFrom(ArrayView source, NativeSize offset) => CopyFrom(source.GetHolder(), offset);

  public void CopyTo(ValueHolder destination, NativeSize offset)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.SynchronousMemory.Copy(this.handle, destination, offset, ByteLength());
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyTo(ValueHolder destination) => CopyTo(destination, (NativeSize) 0);

  public void CopyTo(ArrayView destination) => CopyTo(destination.GetHolder());

  public void CopyTo(ArrayView destination, NativeSize offset) => CopyTo(destination.GetHolder(), offset);

  /// <summary>
  /// BufferHandle copies take no offset, and the NativeArray overloads pass their GetBufferHandle
  /// result here.
  /// </summary>
  public void CopyFrom(BufferHandle source)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.SynchronousMemory.Copy(source, this.handle, ByteLength());
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyFrom(NativeArray<UInt3> source) => CopyFrom(source.GetBufferHandle());

  public void CopyTo(BufferHandle destination)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.SynchronousMemory.Copy(this.handle, destination, ByteLength());
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyTo(NativeArray<UInt3> destination) => CopyTo(destination.GetBufferHandle());

  /// <summary>
  /// These match the synchronous overloads, but they call CopyAsync with the given Handle.
  /// </summary>
  public void CopyFrom(ValueHolder source, Handle stream, NativeSize offset)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.AsynchronousMemory.CopyAsync(source, offset, this.handle, ByteLength(), stream);
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyFrom(ValueHolder source, Handle stream) => CopyFrom(source, stream, (NativeSize) 0);

  public void CopyFrom(ArrayView source, Handle stream) => CopyFrom(source.GetHolder(), stream);

  public void CopyFrom(ArrayView source, Handle stream, NativeSize offset) => CopyFrom(source.GetHolder(), stream, offset);

  public void CopyTo(ValueHolder destination, Handle stream, NativeSize offset)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.AsynchronousMemory.CopyAsync(this.handle, destination, offset, ByteLength(), stream);
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyTo(ValueHolder destination, Handle stream) => CopyTo(destination, stream, (NativeSize) 0);

  public void CopyTo(ArrayView destination, Handle stream) => CopyTo(destination.GetHolder(), stream);

  public void CopyTo(ArrayView destination, Handle stream, NativeSize offset) => CopyTo(destination.GetHolder(), stream, offset);

  public void CopyFrom(BufferHandle source, Handle stream)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.AsynchronousMemory.CopyAsync(source, this.handle, ByteLength(), stream);
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyFrom(NativeArray<UInt3> source, Handle stream) => CopyFrom(source.GetBufferHandle(), stream);

  public void CopyTo(BufferHandle destination, Handle stream)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.AsynchronousMemory.CopyAsync(this.handle, destination, ByteLength(), stream);
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyTo(NativeArray<UInt3> destination, Handle stream) => CopyTo(destination.GetBufferHandle(), stream);

  /// <summary>
  /// Calls the map entry with a 0 argument and returns the filled BufferHandle; it leaves isMapped
  /// unchanged, so Dispose will not unmap on its behalf.
  /// </summary>
  public BufferHandle QueryValue()
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    BufferHandle result = new BufferHandle();
    status = DeviceApi.GraphicsInterop.MapResource(ref result, this.handle, 0);
    if (status != CudaResult.Success)
      throw new CudaException(status);
    return result;
  }

  /// <summary>
  /// isMapped is set only after success, so a failed map gives Dispose nothing to undo.
  /// </summary>
  public void Map(StreamHandle stream)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.GraphicsInterop.MapResource(this.handle, ByteLength(), stream);
    if (status != CudaResult.Success)
      throw new CudaException(status);
    isMapped = true;
  }

  /// <summary>
  /// If the unmap fails it throws and isMapped stays true, so Dispose tries again.
  /// </summary>
  public void Unmap()
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.GraphicsInterop.UnmapResource(this.handle);
    if (status != CudaResult.Success)
      throw new CudaException(status);
    isMapped = false;
  }
}
