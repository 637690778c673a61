/// <summary>
/// The key ObjectCache keeps one er for.
/// </summary>
internal sealed class aa
{
}
