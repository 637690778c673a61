using System;
using System.IO;

/// <summary>
/// Only the members the session archive, the disk reader and the status monitor use (app-core
/// owns the full type).
/// </summary>
internal static class GcInfo
{
    /// <summary>
    /// Thrown when saved or read data is incomplete or wrong.
    /// </summary>
    internal sealed class ReadException : Exception
    {
        internal ReadException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Thrown when a native call reports an error.
    /// </summary>
    internal sealed class NativeCallException : Exception
    {
        internal NativeCallException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The folder path with one trailing separator.
    /// </summary>
    internal static string geu(string path)
    {
        if (path.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
        {
            return path;
        }
        return path + Path.DirectorySeparatorChar;
    }

    internal static string GetGpuInfo()
    {
        return string.Empty;
    }
}
