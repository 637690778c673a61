/// <summary>
/// Reports ErrorCode.InvalidMemoryObject through the shared ResultException base.
/// </summary>
internal sealed class InvalidMemoryObjectException : ResultException
{
	public InvalidMemoryObjectException() : base(ErrorCode.InvalidMemoryObject)
	{
	}
}
