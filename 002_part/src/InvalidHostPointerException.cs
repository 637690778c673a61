/// <summary>
/// Reports ErrorCode.InvalidHostPointer through the shared ResultException base.
/// </summary>
internal sealed class InvalidHostPointerException : ResultException
{
	public InvalidHostPointerException() : base(ErrorCode.InvalidHostPointer)
	{
	}
}
