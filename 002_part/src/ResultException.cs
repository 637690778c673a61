using System;

/// <summary>
/// Base of the exceptions that each carry one compute-runtime status (InvalidValueException,
/// OutOfHostMemoryException, MapFailureError, ...). The message is the status name.
/// </summary>
internal abstract class ResultException : Exception
{
    private readonly ErrorCode code;

    protected ResultException(ErrorCode code)
        : base(code.ToString())
    {
        this.code = code;
    }

    public ErrorCode GetErrorCode()
    {
        return code;
    }
}
