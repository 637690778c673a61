using System.Diagnostics;

/// <summary>
/// The program's debug log: each entry takes a format and up to ten arguments and writes one trace
/// line.
/// </summary>
internal static class DebugLog
{
    internal static void rib(string format, object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9)
    {
        Trace.WriteLine(string.Format(format, a0, a1, a2, a3, a4, a5, a6, a7, a8, a9));
    }

	internal static void rhw(string format, object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9)
	{
		Trace.WriteLine(string.Format(format, a0, a1, a2, a3, a4, a5, a6, a7, a8, a9));
	}
}
