/// <summary>
/// Signals ErrorCode.MemoryObjectAllocationFailure through the ResultException base constructor.
/// </summary>
internal sealed class MemoryAllocationException : ResultException
{
    public MemoryAllocationException()
        : base(ErrorCode.MemoryObjectAllocationFailure)
    {
    }
}
