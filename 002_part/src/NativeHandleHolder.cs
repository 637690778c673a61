/*
 * Owns one native context handle. The constructor creates it through NativeLibrary2.SparseSolver
 * and throws StatusException2 on any non-success code. GetHandle exposes the handle and Dispose
 * destroys it.
 */
using System;

internal sealed class NativeHandleHolder : IDisposable
{
    private ContextHandle3 handle;

    private ResultCode2 resultCode;

    private bool released;

    public NativeHandleHolder()
    {
        this.handle = default(ContextHandle3);
        this.resultCode = NativeLibrary2.SparseSolver.Create(ref this.handle);
        if (this.resultCode != ResultCode2.Success)
        {
            throw new StatusException2(this.resultCode);
        }
    }

    ~NativeHandleHolder()
    {
        this.Release(false);
    }

    public void Dispose()
    {
        this.Release(true);
        GC.SuppressFinalize(this);
    }

    protected void Release(bool disposing)
    {
        // Destroy runs only on the Dispose path and only once. A second Dispose, or the finalizer,
        // leaves the handle alone.
        if (disposing && !this.released)
        {
            this.resultCode = NativeLibrary2.SparseSolver.Destroy(this.handle);
            this.released = true;
        }
    }

    public ContextHandle3 GetHandle()
    {
        return this.handle;
    }
}
