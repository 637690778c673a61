/// <summary>
/// Result exception that always carries ErrorCode.InvalidKernel and adds nothing else.
/// </summary>
internal sealed class InvalidKernelException : ResultException
{
    public InvalidKernelException() : base(ErrorCode.InvalidKernel)
    {
    }
}
