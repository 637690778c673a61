/*
 * Wraps one native object that NativeMethods2.CreateHybMat creates; the constructor throws
 * NativeException2 on any non-success status, and Dispose destroys the object.
 */
using System;

sealed class DeviceHandle2 : IDisposable
{
  private NativeDeviceHandle handle;
  private NativeStatus status;
  private bool disposed = false;

  public DeviceHandle2()
  {
    handle = new NativeDeviceHandle();
    status = NativeMethods2.CreateHybMat(ref handle);
    if (status != NativeStatus.Success)
      throw new NativeException2(status);
  }

  ~DeviceHandle2() => ReleaseResources(false);

  public void Dispose()
  {
    ReleaseResources(true);
    GC.SuppressFinalize((object) this);
  }

  protected void ReleaseResources(bool disposing)
  {
    // The finalizer passes false, so DestroyHybMat runs only through Dispose, at most once; its
    // status is stored but not thrown.
    if (disposing && !disposed)
    {
      status = NativeMethods2.DestroyHybMat(handle);
      disposed = true;
    }
  }

  public NativeDeviceHandle GetHandle() => handle;
}
