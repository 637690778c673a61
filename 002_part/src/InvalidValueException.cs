/// <summary>
/// Reports ErrorCode.InvalidValue through the shared ResultException base.
/// </summary>
internal sealed class InvalidValueException : ResultException
{
	public InvalidValueException() : base(ErrorCode.InvalidValue)
	{
	}
}
