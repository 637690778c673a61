using System;

/// <summary>
/// What an event callback reports: the stream object it fired for and the execution status.
/// </summary>
internal sealed class CallbackEventArgs : EventArgs
{
    private readonly CallbackStreamBase stream;

    private readonly CallbackFlag status;

    public CallbackEventArgs(CallbackStreamBase stream, CallbackFlag status)
    {
        this.stream = stream;
        this.status = status;
    }

    public CallbackStreamBase GetStream()
    {
        return stream;
    }

    public CallbackFlag GetStatus()
    {
        return status;
    }
}
