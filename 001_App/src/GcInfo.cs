using System;

/// <summary>
/// Only the nested exception VirtualDiskBase throws when a native call fails; the rest of the
/// class belongs to the parallel-runner side.
/// </summary>
internal static class GcInfo
{
    internal sealed class NativeCallException : Exception
    {
        public NativeCallException(string message)
            : base(message)
        {
        }
    }
}
