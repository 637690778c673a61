using System;

/// <summary>
/// Base of the objects that hold one native handle: Dispose runs Dispose(true) once, the finalizer
/// runs Dispose(false), and mzb records the native handle the object wraps.
/// </summary>
internal abstract class Disposable : IDisposable
{
    private nint nativeHandle;

    private bool disposed;

    ~Disposable()
    {
        if (!disposed)
        {
            Dispose(false);
        }
    }

    public void Dispose()
    {
        if (!disposed)
        {
            Dispose(true);
            disposed = true;
            GC.SuppressFinalize(this);
        }
    }

    protected abstract void Dispose(bool disposing);

    protected void mzb(nint handle)
    {
        nativeHandle = handle;
    }

    public nint GetNativeHandle()
    {
        return nativeHandle;
    }

    public bool IsDisposed()
    {
        return disposed;
    }
}
