/// <summary>
/// The access flags a DeviceMemory is created with (OpenCL's CL_MEM_READ_WRITE, CL_MEM_WRITE_ONLY,
/// CL_MEM_READ_ONLY), as seen from the kernels.
/// </summary>
internal enum MemoryAlignment : ulong
{
	ReadWrite = 1uL,
	WriteOnly = 2uL,
	ReadOnly = 4uL
}
