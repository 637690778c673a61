/// <summary>
/// Wraps an existing stream handle together with its context and device.
/// </summary>
internal sealed class CudaStream : CallbackStreamBase
{
    internal CudaStream(Context2 context, DeviceHandle handle, Device device)
    {
        SetHandle(handle);
        mzb(GetHandle().GetHandle());
        SetDevice(device);
        SetContext(context);
    }

    public void SetFlags(CallbackFlag flags)
    {
        SetFlags((int)flags);
    }

    public void SetFlags(int flags)
    {
        ResultException.ThrowOnError(StreamApi.gcx(GetHandle(), flags));
    }

    /// <summary>
    /// Calls StreamHandleApi.ReadItem on the handle and returns a new CudaStream over that same handle.
    /// Dispose on either one calls StreamHandleApi.myh and clears only its own copy.
    /// </summary>
    public override CallbackStreamBase Clone()
    {
        StreamHandleApi.myg(GetHandle());
        return new CudaStream(GetContext(), GetHandle(), GetDevice());
    }
}
