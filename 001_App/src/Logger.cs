using System;
using System.Threading;

/// <summary>
/// Log lines and named worker threads.
/// </summary>
internal static class Logger
{
    internal delegate void WorkerDelegate(object state);

    internal static void Log(string message)
    {
        DebugLog.Write(message, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Runs worker(state) on a new thread with the given name; unless runAsync is set, returns only
    /// when the worker has finished.
    /// </summary>
    internal static Thread RunOnThread(WorkerDelegate worker, object state, bool runAsync, string name)
    {
        Thread thread = new Thread(delegate () { worker(state); });
        thread.Name = name;
        thread.IsBackground = true;
        thread.Start();
        if (!runAsync)
        {
            thread.Join();
        }
        return thread;
    }
}
