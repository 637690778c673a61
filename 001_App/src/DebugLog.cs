using System.Diagnostics;
using System.Text;

/// <summary>
/// Only the members the archive, disk and monitor code use (app-core owns the full type): writes
/// the message and the non-null values to the trace.
/// </summary>
internal static class DebugLog
{
    internal static bool IsVerbose;

    internal static void Write(string message, object a, object b, object c, object d, object e, object f, object g, object h, object i, object j)
    {
        StringBuilder text = new StringBuilder(message);
        foreach (object value in new object[] { a, b, c, d, e, f, g, h, i, j })
        {
            if (value != null)
            {
                text.Append(' ').Append(value);
            }
        }
        Trace.WriteLine(text.ToString());
    }

    internal static void rib(string message, object a, object b, object c, object d, object e, object f, object g, object h, object i, object j)
    {
        Write(message, a, b, c, d, e, f, g, h, i, j);
    }

    internal static void rhw(string message, object a, object b, object c, object d, object e, object f, object g, object h, object i, object j)
    {
        Write(message, a, b, c, d, e, f, g, h, i, j);
    }
}
