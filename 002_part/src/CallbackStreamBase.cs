/// <summary>
/// Base for a native stream that reports completion or failure once, through a single native
/// callback. The result is cached so that handlers added later still hear about it.
/// </summary>
internal abstract class CallbackStreamBase : Disposable
{
    private CallbackDelegate failedHandlers;

    private CallbackDelegate completedHandlers;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CallbackEventArgs lastEventArgs;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool callbackRegistered;

    private readonly object syncRoot = new object();

    private DeviceHandle handle;

    private Context2 context;

    private Device device;

    /// <summary>
    /// Lock-free add: retries until the handler list has not changed between the read and the swap,
    /// so no concurrent add or remove is lost.
    /// </summary>
    private void AttachFailedHandler(CallbackDelegate handler)
    {
        CallbackDelegate current = failedHandlers;
        CallbackDelegate expected;
        do
        {
            expected = current;
            CallbackDelegate value = (CallbackDelegate)System.Delegate.Combine(expected, handler);
            current = System.Threading.Interlocked.CompareExchange(ref failedHandlers, value, expected);
        }
        while (current != expected);
    }

    private void DetachFailedHandler(CallbackDelegate handler)
    {
        CallbackDelegate current = failedHandlers;
        CallbackDelegate expected;
        do
        {
            expected = current;
            CallbackDelegate value = (CallbackDelegate)System.Delegate.Remove(expected, handler);
            current = System.Threading.Interlocked.CompareExchange(ref failedHandlers, value, expected);
        }
        while (current != expected);
    }

    private void AttachCompletedHandler(CallbackDelegate handler)
    {
        CallbackDelegate current = completedHandlers;
        CallbackDelegate expected;
        do
        {
            expected = current;
            CallbackDelegate value = (CallbackDelegate)System.Delegate.Combine(expected, handler);
            current = System.Threading.Interlocked.CompareExchange(ref completedHandlers, value, expected);
        }
        while (current != expected);
    }

    private void DetachCompletedHandler(CallbackDelegate handler)
    {
        CallbackDelegate current = completedHandlers;
        CallbackDelegate expected;
        do
        {
            expected = current;
            CallbackDelegate value = (CallbackDelegate)System.Delegate.Remove(expected, handler);
            current = System.Threading.Interlocked.CompareExchange(ref completedHandlers, value, expected);
        }
        while (current != expected);
    }

    /// <summary>
    /// Registers the native callback on first use. If the stream has already failed, the new
    /// handler runs at once under the lock and is then added to the list.
    /// </summary>
    public void AddFailedHandler(CallbackDelegate handler)
    {
        lock (syncRoot)
        {
            if (!callbackRegistered)
            {
                RegisterCallback();
            }
            if (lastEventArgs != null && lastEventArgs.GetStatus() != 0)
            {
                handler(this, lastEventArgs);
            }
            AttachFailedHandler(handler);
        }
    }

    public void RemoveFailedHandler(CallbackDelegate value)
    {
        DetachFailedHandler(value);
    }

    /// <summary>
    /// Same as AddFailedHandler, but the cached result is replayed only when it was a success,
    /// meaning status 0.
    /// </summary>
    public void AddCompletedHandler(CallbackDelegate handler)
    {
        lock (syncRoot)
        {
            if (!callbackRegistered)
            {
                RegisterCallback();
            }
            if (lastEventArgs != null && lastEventArgs.GetStatus() == 0)
            {
                handler(this, lastEventArgs);
            }
            AttachCompletedHandler(handler);
        }
    }

    public void RemoveCompletedHandler(CallbackDelegate value)
    {
        DetachCompletedHandler(value);
    }

    public DeviceHandle GetHandle()
    {
        return handle;
    }

    protected void SetHandle(DeviceHandle handle)
    {
        this.handle = handle;
    }

    public Context2 GetContext()
    {
        return context;
    }

    protected void SetContext(Context2 context)
    {
        this.context = context;
    }

    public Device GetDevice()
    {
        return device;
    }

    protected void SetDevice(Device device)
    {
        this.device = device;
    }

    protected override void Dispose(bool disposing)
    {
        if (GetHandle().HasHandle())
        {
            StreamHandleApi.myh(GetHandle());
            handle.Clear();
        }
    }

    /// <summary>
    /// The delegate is pinned with a GCHandle so the collector cannot free it while native code
    /// still holds it. OnStreamCallback frees that handle, so the callback has to fire exactly once
    /// to avoid a leak.
    /// </summary>
    protected void RegisterCallback()
    {
        callbackRegistered = true;
        NativeCallback callback = new NativeCallback(OnStreamCallback);
        nint userData = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(callback));
        ResultException.ThrowOnError(StreamApi.gcx(GetHandle(), 0, callback, userData));
    }

    /// <summary>
    /// Caches the result before calling handlers. Because both run under the lock, an AddXHandler
    /// call either sees the cached result or gets the live call, and never both.
    /// </summary>
    private void OnStreamCallback(nint stream, int status, nint userData)
    {
        lock (syncRoot)
        {
            lastEventArgs = new CallbackEventArgs(this, (CallbackFlag)status);
            if (status == 0)
            {
                OnCompleted(this, lastEventArgs);
            }
            else
            {
                OnFailed(this, lastEventArgs);
            }
        }
        // Frees the GCHandle made in RegisterCallback. This is done after the lock is released,
        // and the delegate is not touched again.
        System.Runtime.InteropServices.GCHandle.FromIntPtr(userData).Free();
    }

    protected virtual void OnCompleted(object sender, CallbackEventArgs e)
    {
        if (completedHandlers != null)
        {
            completedHandlers(sender, e);
        }
    }

    protected virtual void OnFailed(object sender, CallbackEventArgs e)
    {
        if (failedHandlers != null)
        {
            failedHandlers(sender, e);
        }
    }

    public abstract CallbackStreamBase Clone();
}
