/*
 * Component that records when it has been disposed, so ThrowIfDisposed can reject later use, and
 * builds a context from itself and the descriptor.
 */
using System;
using Microsoft.VisualBasic;

internal sealed class DisposableBase : ComponentBase
{
    private bool disposed;

    public DisposableBase()
    {
    }

    protected ContextHandle CreateContext()
    {
        return ContextFactory.Create(this, descriptor);
    }

    private void ThrowIfDisposed()
    {
        if (disposed)
        {
            throw new ObjectDisposedException(typeof(DisposableBase).Name);
        }
    }

    protected override void Dispose(bool disposing)
    {
        try
        {
        }
        finally
        {
            // Base disposal runs in finally, and the flag is set only after it.
            base.Dispose(disposing);
            disposed = true;
        }
    }
}
