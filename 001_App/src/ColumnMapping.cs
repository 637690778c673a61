/// <summary>
/// The column a ParameterBinding maps; no caller in this build reads a member.
/// </summary>
internal sealed class ColumnMapping
{
}
