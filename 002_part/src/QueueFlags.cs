using System;

/// <summary>
/// Properties a DeviceQueue is created with (OpenCL's command-queue properties).
/// </summary>
[Flags]
internal enum QueueFlags : ulong
{
	None = 0uL,
	OutOfOrderExecution = 1uL,
	Profiling = 2uL
}
