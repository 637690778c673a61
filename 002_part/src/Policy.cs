/// <summary>
/// NPP watershed/flood policy as the wrappers pass it.
/// </summary>
internal enum Policy
{
    Default,
}
