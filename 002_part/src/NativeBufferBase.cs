using System;

/// <summary>
/// A pointer-sized native argument (pointer) with the kind of value it carries (accessMode). A subclass that
/// sets one slot hands out that single pair; PinnedByteBuffer hands out a length and an address.
/// </summary>
internal abstract class NativeBufferBase : IDisposable
{
    protected nint pointer;

    protected BufferAccess accessMode;

    protected bool disposed;

    internal virtual BufferAccess[] GetAccessModes()
    {
        return new BufferAccess[1] { accessMode };
    }

    internal virtual nint[] GetPointers()
    {
        if (disposed)
        {
            throw new ObjectDisposedException(ToString());
        }
        return new nint[1] { pointer };
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        disposed = true;
    }
}
