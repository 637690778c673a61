/// <summary>
/// Signals ErrorCode.InvalidKernelName by passing that code to the ResultException base.
/// </summary>
internal sealed class InvalidKernelNameException : ResultException
{
    public InvalidKernelNameException()
        : base(ErrorCode.InvalidKernelName)
    {
    }
}
