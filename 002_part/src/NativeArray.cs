using System;

/// <summary>
/// Typed device buffer: a device pointer and its element count.
/// </summary>
internal sealed class NativeArray<T> : IDisposable where T : struct
{
    private BufferHandle devicePointer;
    private NativeSize size;
    private bool isOwner;

    public NativeArray(BufferHandle devicePointer) : this(devicePointer, false)
    {
    }

    public NativeArray(BufferHandle devicePointer, bool isOwner)
    {
        this.devicePointer = devicePointer;
        this.isOwner = isOwner;
    }

    public void Dispose()
    {
    }

    public BufferHandle liz()
    {
        return devicePointer;
    }

    public BufferHandle GetHandle()
    {
        return devicePointer;
    }

    public NativeSize ljc()
    {
        return size;
    }
}
