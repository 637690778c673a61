/// <summary>
/// Mode that Short3Matrix.ApplyPolicy (one result per given point) passes through unchanged to its
/// NPP entry; Default is the only mode the code names.
/// </summary>
internal enum Policy
{
    Default,
}
