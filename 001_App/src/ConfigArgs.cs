using System;

/// <summary>
/// Event data passed with the matching handler delegate in Delegates.cs/Interfaces.cs. No caller in this build reads a member.
/// </summary>
internal sealed class ConfigArgs : EventArgs
{
}
