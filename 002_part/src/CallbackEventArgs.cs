/// <summary>
/// Status is the raw native callback value as a CallbackFlag, and 0 means success.
/// </summary>
internal sealed class CallbackEventArgs : System.EventArgs
{
    private readonly CallbackStreamBase source;

    private readonly CallbackFlag status;

    public CallbackStreamBase GetSource()
    {
        return source;
    }

    public CallbackFlag GetStatus()
    {
        return status;
    }

    public CallbackEventArgs(CallbackStreamBase context, CallbackFlag status)
    {
        source = context;
        this.status = status;
    }

    public CallbackEventArgs(CallbackStreamBase source, int status)
        : this(source, (CallbackFlag)status)
    {
    }
}
