/// <summary>
/// Reports ErrorCode.OutOfHostMemory through the shared ResultException base.
/// </summary>
internal sealed class OutOfHostMemoryException : ResultException
{
	public OutOfHostMemoryException() : base(ErrorCode.OutOfHostMemory)
	{
	}
}
