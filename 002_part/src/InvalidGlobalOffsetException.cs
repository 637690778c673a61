/// <summary>
/// Signals ErrorCode.InvalidGlobalOffset by passing that code to the ResultException base.
/// </summary>
internal sealed class InvalidGlobalOffsetException : ResultException
{
    public InvalidGlobalOffsetException()
        : base(ErrorCode.InvalidGlobalOffset)
    {
    }
}
