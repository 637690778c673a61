/// <summary>
/// Mapping error that passes ErrorCode.MapFailure to ResultException, as MapFailureError in msil.cs does.
/// </summary>
internal sealed class MapFailureException : ResultException
{
	public MapFailureException() : base(ErrorCode.MapFailure)
	{
	}
}
