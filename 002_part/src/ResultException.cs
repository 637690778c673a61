using System;

/// <summary>
/// An OpenCL call that returned an error status; each subclass stands for one status.
/// </summary>
internal abstract class ResultException : Exception
{
    private readonly ErrorCode code;

    protected ResultException(ErrorCode code) : base(code.ToString())
    {
        this.code = code;
    }

    internal ErrorCode Code
    {
        get { return code; }
    }
}
