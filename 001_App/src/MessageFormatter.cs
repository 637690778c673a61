using System;

/// <summary>
/// Composite formatting with an explicit culture.
/// </summary>
internal static class MessageFormatter
{
    internal static string Format(IFormatProvider provider, string format, object[] args)
    {
        return string.Format(provider, format, args);
    }
}
