/// <summary>
/// Carries ErrorCode.CompilerNotAvailable.
/// </summary>
internal sealed class CompilerNotAvailableException : ResultException
{
    public CompilerNotAvailableException()
        : base(ErrorCode.CompilerNotAvailable)
    {
    }
}
