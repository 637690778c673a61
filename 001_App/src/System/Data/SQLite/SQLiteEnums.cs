using System;

namespace System.Data.SQLite
{
    internal enum OpResult
    {
        Success = 0,
        Failure = 1,
        Unknown = 2,
        Skipped = 3,
        Queued = 4
    }

    /// <summary>
    /// Off is 0 here but 2 in SynchronizationModes. Convert between the two enums by name, never by
    /// casting the number.
    /// </summary>
    internal enum SQLiteSynchronousEnum
    {
        Default = -1,
        Off = 0,
        Normal = 1,
        Full = 2
    }

    internal enum SynchronizationModes
    {
        Normal = 0,
        Full = 1,
        Off = 2
    }

    /// <summary>
    /// Only bits 12 through 25 are used. All = 4096 * 16383 = 67104768.
    /// </summary>
    [Flags]
    internal enum TraceCategory
    {
        None = 0,
        Self = 4096,
        Log = 8192,
        Connection = 16384,
        Detection = 32768,
        Handle = 65536,
        Preload = 131072,
        Shared = 262144,
        Statement = 524288,
        Warning = 1048576,
        Verify = 2097152,
        Complain = 4194304,
        Exception = 8388608,
        Crash = 16777216,
        Timing = 33554432,
        All = 67104768,
        /// <summary>
        /// Default is All minus Connection, Detection, Handle and Statement: 67104768 - 638976 =
        /// 66465792.
        /// </summary>
        Default = 66465792
    }
}
