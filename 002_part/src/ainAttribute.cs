/// <summary>
/// Marker attribute that ModuleIdAttribute carries; it has no data of its own.
/// </summary>
internal sealed class ainAttribute : System.Attribute
{
}
