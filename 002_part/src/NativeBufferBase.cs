using System;

/// <summary>
/// A pointer-sized native argument (jif) with the kind of value it carries (jig). A subclass that
/// sets one slot hands out that single pair; PinnedByteBuffer hands out a length and an address.
/// </summary>
internal abstract class NativeBufferBase : IDisposable
{
    protected nint jif;

    protected BufferAccess jig;

    protected bool jii;

    internal virtual BufferAccess[] GetAccessModes()
    {
        return new BufferAccess[1] { jig };
    }

    internal virtual nint[] GetPointers()
    {
        if (jii)
        {
            throw new ObjectDisposedException(ToString());
        }
        return new nint[1] { jif };
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        jii = true;
    }
}
