using System.Diagnostics;

/// <summary>
/// Runs a named piece of work and logs it, or writes one line to the log.
/// </summary>
internal static class Logger
{
	internal delegate void WorkerDelegate(object state);

	/// <summary>
	/// Runs worker with state and returns when it is done.
	/// </summary>
	internal static void lzd(WorkerDelegate worker, object state, bool background, string name)
	{
		worker(state);
	}

	internal static void lze(string message)
	{
		Trace.WriteLine(message);
	}
}
