/// <summary>
/// Carries ErrorCode.InvalidArgumentSize.
/// </summary>
internal sealed class InvalidArgumentSizeException : ResultException
{
    public InvalidArgumentSizeException()
        : base(ErrorCode.InvalidArgumentSize)
    {
    }
}
