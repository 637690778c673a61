using System;
using System.Runtime.InteropServices;

/// <summary>
/// A one-dimensional device buffer of Count elements of T. (Only the part the NPP image classes use;
/// the device memory helper's version of this type is the full one.)
/// </summary>
internal sealed class NativeArray<T> : IDisposable where T : struct
{
    private BufferHandle pointer;
    private NativeSize count;
    private readonly bool owns;
    private bool disposed;

    public NativeArray(NativeSize count)
    {
        this.count = count;
        this.owns = true;
        this.pointer = new BufferHandle(new NativeSize(Marshal.AllocHGlobal((IntPtr)((long)count * Marshal.SizeOf(typeof(T))))));
    }

    public NativeArray(BufferHandle pointer, bool owns)
    {
        this.pointer = pointer;
        this.owns = owns;
        this.count = 0;
    }

    ~NativeArray()
    {
        Dispose(false);
    }

    public BufferHandle GetPointer() { return pointer; }
    public BufferHandle liz() { return pointer; }
    public BufferHandle GetDevicePointer() { return pointer; }
    public BufferHandle GetHandle() { return pointer; }
    public BufferHandle GetBufferHandle() { return pointer; }
    public NativeSize GetSize() { return count; }
    public NativeSize ljc() { return count; }
    public NativeSize GetLength() { return count; }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        if (!disposed && owns)
        {
            Marshal.FreeHGlobal((IntPtr)(long)(ulong)pointer.Handle);
        }
        disposed = true;
    }
}
