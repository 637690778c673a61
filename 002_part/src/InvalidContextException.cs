/// <summary>
/// Carries ErrorCode.InvalidContext.
/// </summary>
internal sealed class InvalidContextException : ResultException
{
    public InvalidContextException()
        : base(ErrorCode.InvalidContext)
    {
    }
}
