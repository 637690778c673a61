/// <summary>
/// A value named in the signatures of Delegates.cs/Interfaces.cs. No caller in this build reads a member.
/// </summary>
internal sealed class NativeState
{
}
