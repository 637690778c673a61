using System;

/// <summary>
/// The library's hidden debug-mode switch, read by ArrayInitializer. Its body is hidden code that
/// this build doesn't carry, so asking for it is refused with its token.
/// </summary>
internal static class DebugMode
{
    internal static bool qko()
    {
        throw new NotSupportedException("hidden member qko");
    }
}
