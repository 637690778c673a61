using System;
using System.Diagnostics;

/// <summary>
/// The program's log: a composite format with up to ten arguments, written to the trace listeners.
/// Error logs an error, Information a note, Write a plain line.
/// </summary>
internal static class DebugLog
{
    internal static bool IsVerbose;

    internal static void Error(string format, object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9)
    {
        Trace.TraceError(Format(format, a0, a1, a2, a3, a4, a5, a6, a7, a8, a9));
    }

    internal static void Information(string format, object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9)
    {
        Trace.TraceInformation(Format(format, a0, a1, a2, a3, a4, a5, a6, a7, a8, a9));
    }

    internal static void Write(string format, object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9)
    {
        Trace.WriteLine(Format(format, a0, a1, a2, a3, a4, a5, a6, a7, a8, a9));
    }

    private static string Format(string format, params object[] args)
    {
        // A format without placeholders (", Monitor error: ") gets its non-null arguments appended.
        if (format.IndexOf('{') < 0)
        {
            foreach (object arg in args)
            {
                if (arg != null)
                {
                    format += arg;
                }
            }
            return format;
        }
        return string.Format(format, args);
    }
}
