/// <summary>
/// The state a value source reports through GetState. No caller in this build names a member.
/// </summary>
internal enum ValueKind
{
    None = 0
}
