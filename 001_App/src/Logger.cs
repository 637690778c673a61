using System.Diagnostics;

/// <summary>
/// Only the member the archive code uses (app-core owns the full type).
/// </summary>
internal static class Logger
{
    internal static void lze(string message)
    {
        Trace.WriteLine(message);
    }
}
