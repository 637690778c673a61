/// <summary>
/// A zero pointer means no handle. Clear only drops the value and does not release anything on the
/// native side.
/// </summary>
internal struct DeviceHandle
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private nint handle;

    public bool HasHandle()
    {
        return handle != System.IntPtr.Zero;
    }

    public nint GetHandle()
    {
        return handle;
    }

    public void Clear()
    {
        handle = System.IntPtr.Zero;
    }

    public static DeviceHandle FromHandle(nint ptr)
    {
        return new DeviceHandle
        {
            handle = ptr
        };
    }
}
