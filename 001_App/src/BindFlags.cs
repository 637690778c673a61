using System;

/// <summary>
/// Options set on a statement through its SetOption call. No caller in this build names a member.
/// </summary>
[Flags]
internal enum BindFlags
{
    None = 0
}
