/*
 * Wraps one native object that NativeMethods2.CreatePruneInfo creates; construction throws
 * NativeException2 on failure, and Dispose destroys the object.
 */
using System;

sealed class QueueHandle2 : IDisposable
{
  private NativeQueueHandle handle;
  private NativeStatus status;
  private bool disposed = false;

  public QueueHandle2()
  {
    handle = new NativeQueueHandle();
    status = NativeMethods2.CreatePruneInfo(ref handle);
    if (status != NativeStatus.Success)
      throw new NativeException2(status);
  }

  ~QueueHandle2() => ReleaseResources(false);

  public void Dispose()
  {
    ReleaseResources(true);
    GC.SuppressFinalize((object) this);
  }

  protected void ReleaseResources(bool disposing)
  {
    // The finalizer passes false, so DestroyPruneInfo runs only through Dispose, once; its status
    // is kept, not thrown.
    if (disposing && !disposed)
    {
      status = NativeMethods2.DestroyPruneInfo(handle);
      disposed = true;
    }
  }

  public NativeQueueHandle GetHandle() => handle;
}
