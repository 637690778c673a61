/*
 * Treats a device pointer as a count of Int64Vector2 elements and moves the full byte range
 * between it and host or device holders, with synchronous overloads and stream overloads. Each
 * public copy, QueryValue, Map and Unmap refuses to run after Dispose and turns any non-Success
 * CudaResult into a CudaException. The isMapped flag links Map and Unmap to Dispose, which only
 * unmaps; the memory behind handle is never released by this class.
 */
using System;
using System.Runtime.InteropServices;

sealed class NativeRegion : IDisposable
{
  private IntPtr handle;
  /// <summary>
  /// Typed view of handle that the indexer reads and writes through; it is assigned only in the
  /// constructor.
  /// </summary>
  private unsafe Int64Vector2* elements;
  /// <summary>
  /// Last status from DeviceApi; it is checked everywhere except the unmap done while disposing.
  /// </summary>
  private CudaResult status;
  /// <summary>
  /// Set by a successful Map and cleared by a successful Unmap or by Dispose.
  /// </summary>
  private bool isMapped;
  private bool disposed = false;
  private NativeSize count = (NativeSize) 0;
  private NativeSize elementSize = (NativeSize) 0;

  public unsafe NativeRegion(IntPtr pointer, NativeSize length)
  {
    this.handle = pointer;
    count = length;
    elementSize = (NativeSize) Marshal.SizeOf(typeof (Int64Vector2));
    elements = (Int64Vector2*) (void*) this.handle;
  }

  ~NativeRegion() => ReleaseResources(false);

  public void Dispose()
  {
    ReleaseResources(true);
    GC.SuppressFinalize((object) this);
  }

  protected void ReleaseResources(bool disposing)
  {
    // Reached with true only from Dispose, so finalization leaves any mapping in place; repeated
    // Dispose calls do nothing after the first.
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
  /// Every transfer and Map use this size; for example, 50 elements of a type that marshals to 16
  /// bytes give 800 bytes.
  /// </summary>
  public NativeSize ByteLength() => count * elementSize;

  public NativeSize Length() => count;

  /// <summary>
  /// Returns the mapped state, not ownership.
  /// </summary>
  public bool GetIsOwned() => isMapped;

  public unsafe Int64Vector2 this[NativeSize index]
  {
    // The index becomes an int pointer offset without any bounds test, so only 0 to Length() minus
    // 1 is meaningful; it still works after Dispose.
    get => elements[(int) index];
    set => elements[(int) index] = value;
  }

  /// <summary>
  /// The offset is passed next to the ValueHolder, and ByteLength bytes always land in this region;
  /// the single-argument overloads use offset 0, and the ArrayView overloads go through GetHolder.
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
  /// There is no offset here; the NativeArray&lt;Int64Vector2&gt; overloads forward their
  /// GetBufferHandle result.
  /// </summary>
  public void CopyFrom(BufferHandle source)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.SynchronousMemory.Copy(source, this.handle, ByteLength());
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyFrom(NativeArray<Int64Vector2> source) => CopyFrom(source.GetBufferHandle());

  public void CopyTo(BufferHandle destination)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.SynchronousMemory.Copy(this.handle, destination, ByteLength());
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyTo(NativeArray<Int64Vector2> destination) => CopyTo(destination.GetBufferHandle());

  /// <summary>
  /// Same shape as the synchronous copy, but it calls CopyAsync on the supplied Handle.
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

  public void CopyFrom(NativeArray<Int64Vector2> source, Handle stream) => CopyFrom(source.GetBufferHandle(), stream);

  public void CopyTo(BufferHandle destination, Handle stream)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    status = DeviceApi.AsynchronousMemory.CopyAsync(this.handle, destination, ByteLength(), stream);
    if (status != CudaResult.Success)
      throw new CudaException(status);
  }

  public void CopyTo(NativeArray<Int64Vector2> destination, Handle stream) => CopyTo(destination.GetBufferHandle(), stream);

  /// <summary>
  /// Maps with a 0 argument into a fresh BufferHandle and returns it without touching isMapped, so
  /// Dispose does not undo this mapping.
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
  /// The flag changes only after the call succeeds, so a failed map is not unmapped later.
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
  /// On failure it throws before clearing the flag, so Dispose will attempt the unmap again.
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
