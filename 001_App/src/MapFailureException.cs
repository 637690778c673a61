/// <summary>
/// Mapping error that passes DeviceTypes.MapFailure to its base class.
/// </summary>
internal sealed class MapFailureException : BaseMappingException
{
	public MapFailureException() : base(DeviceTypes.MapFailure)
	{
	}
}
