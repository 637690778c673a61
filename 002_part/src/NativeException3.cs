using System;
using System.Diagnostics;

/// <summary>
/// The NPP library's exception. Every image and signal wrapper hands the status it got from the
/// native entry point to one of the checks below: an error status (negative) throws this
/// exception carrying the status and the object that ran the call; a warning status (positive) is
/// reported through ErrorWrapperException's message on the trace and does not throw.
/// </summary>
internal sealed class NativeException3 : Exception
{
    private readonly ErrorInfo status;
    private readonly object source;

    public NativeException3()
    {
    }

    public NativeException3(string message) : base(message)
    {
    }

    public NativeException3(string message, Exception inner) : base(message, inner)
    {
    }

    public NativeException3(ErrorInfo status, object source) : base(GetMessage(status))
    {
        this.status = status;
        this.source = source;
    }

    /// <summary>The status the native call returned.</summary>
    public ErrorInfo Status
    {
        get { return status; }
    }

    /// <summary>The wrapper object whose call failed, or null for the static wrappers.</summary>
    public object Source2
    {
        get { return source; }
    }

    /// <summary>
    /// The text for a status: its NPP name and number.
    /// </summary>
    public static string GetMessage(ErrorInfo status)
    {
        return status.ToString() + " (" + ((int)status).ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
    }

    /// <summary>
    /// Throws for an error status, traces a warning status, returns for success.
    /// </summary>
    public static void ThrowOnError(ErrorInfo status, object source)
    {
        if (status < ErrorInfo.NoError)
        {
            throw new NativeException3(status, source);
        }
        if (status > ErrorInfo.NoError)
        {
            Trace.WriteLine(new ErrorWrapperException(status).Message);
        }
    }

    public static void Check(ErrorInfo status, object source)
    {
        ThrowOnError(status, source);
    }

    public static void ThrowIfFailed(ErrorInfo status, object source)
    {
        ThrowOnError(status, source);
    }
}
