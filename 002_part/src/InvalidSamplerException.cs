/// <summary>
/// Signals ErrorCode.InvalidSampler by passing that code to the ResultException base.
/// </summary>
internal sealed class InvalidSamplerException : ResultException
{
    public InvalidSamplerException()
        : base(ErrorCode.InvalidSampler)
    {
    }
}
