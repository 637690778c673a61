using System;

/// <summary>
/// Process-wide run state shared by the pooled loops: gds is the number of worker threads,
/// gdt how many of them take work, gdr the shutdown flag that makes every loop return at once.
/// </summary>
internal static class GcInfo
{
    internal static int gds = Math.Max(1, Environment.ProcessorCount);

    internal static int gdt = gds;

    internal static volatile bool gdr;

    /// <summary>
    /// The folder path with a directory separator at its end, so a sub-folder name can be appended.
    /// </summary>
    internal static string WithTrailingSeparator(string folder)
    {
        if (folder.Length == 0 || folder[folder.Length - 1] == System.IO.Path.DirectorySeparatorChar || folder[folder.Length - 1] == System.IO.Path.AltDirectorySeparatorChar)
        {
            return folder;
        }
        return folder + System.IO.Path.DirectorySeparatorChar;
    }

    /// <summary>
    /// A loop or work item of a kind the runner has no branch for.
    /// </summary>
    internal sealed class UnknownModeException : Exception
    {
        public UnknownModeException()
        {
        }
    }

    /// <summary>
    /// A native (kernel32) call that reported failure.
    /// </summary>
    internal sealed class NativeCallException : Exception
    {
        public NativeCallException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Saved data that can't be read back.
    /// </summary>
    internal sealed class ReadException : Exception
    {
        public ReadException(string message) : base(message)
        {
        }
    }

    internal static string GetGpuInfo()
    {
        return string.Empty;
    }
}
