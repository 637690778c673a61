/// <summary>
/// OpenCL status codes, under the names the library's exceptions use.
/// </summary>
internal enum ErrorCode
{
	Success = 0,
	DeviceNotFound = -1,
	CompilerNotAvailable = -3,
	MemoryObjectAllocationFailure = -4,
	OutOfHostMemory = -6,
	MapFailure = -12,
	InvalidValue = -30,
	InvalidPlatform = -32,
	InvalidContext = -34,
	InvalidHostPointer = -37,
	InvalidMemoryObject = -38,
	InvalidSampler = -41,
	InvalidProgram = -44,
	InvalidKernelName = -46,
	InvalidKernel = -48,
	InvalidArgumentSize = -51,
	InvalidKernelArguments = -52,
	InvalidWorkItemSize = -55,
	InvalidGlobalOffset = -56,
	InvalidEvent = -58
}
