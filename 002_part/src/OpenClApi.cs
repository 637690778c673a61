using System;
using System.Runtime.InteropServices;

/// <summary>
/// The OpenCL runtime entry points that the checksum path (Context2, GpuDevice, DeviceQueue,
/// DeviceMemory, GpuBuffer) calls. Every entry returns a status or takes one by reference; Check
/// turns a failing status into the library's ResultException.
/// </summary>
internal static class OpenClApi
{
	internal const string Library = "OpenCL.dll";

	/// <summary>CL_DEVICE_TYPE_ALL.</summary>
	internal const ulong DeviceTypeAll = 0xFFFFFFFFuL;

	[DllImport(Library)]
	internal static extern int clGetPlatformIDs(uint count, IntPtr[] platforms, out uint available);

	[DllImport(Library)]
	internal static extern int clGetDeviceIDs(IntPtr platform, ulong deviceType, uint count, IntPtr[] devices, out uint available);

	[DllImport(Library)]
	internal static extern IntPtr clCreateContext(IntPtr properties, uint count, IntPtr[] devices, IntPtr notify, IntPtr userData, out int status);

	[DllImport(Library)]
	internal static extern int clReleaseContext(IntPtr context);

	[DllImport(Library)]
	internal static extern IntPtr clCreateCommandQueue(IntPtr context, IntPtr device, ulong properties, out int status);

	[DllImport(Library)]
	internal static extern int clReleaseCommandQueue(IntPtr queue);

	[DllImport(Library)]
	internal static extern int clFinish(IntPtr queue);

	[DllImport(Library)]
	internal static extern IntPtr clCreateBuffer(IntPtr context, ulong flags, UIntPtr size, IntPtr hostPointer, out int status);

	[DllImport(Library)]
	internal static extern int clReleaseMemObject(IntPtr memory);

	[DllImport(Library)]
	internal static extern int clEnqueueWriteBuffer(IntPtr queue, IntPtr memory, uint blocking, UIntPtr offset, UIntPtr size, IntPtr source, uint waitCount, IntPtr waitList, IntPtr completion);

	[DllImport(Library)]
	internal static extern int clEnqueueReadBuffer(IntPtr queue, IntPtr memory, uint blocking, UIntPtr offset, UIntPtr size, IntPtr target, uint waitCount, IntPtr waitList, IntPtr completion);

	[DllImport(Library)]
	internal static extern IntPtr clCreateProgramWithBuiltInKernels(IntPtr context, uint count, IntPtr[] devices, string kernelNames, out int status);

	[DllImport(Library)]
	internal static extern int clReleaseProgram(IntPtr program);

	[DllImport(Library)]
	internal static extern IntPtr clCreateKernel(IntPtr program, string name, out int status);

	[DllImport(Library)]
	internal static extern int clReleaseKernel(IntPtr kernel);

	[DllImport(Library)]
	internal static extern int clSetKernelArg(IntPtr kernel, uint index, UIntPtr size, ref IntPtr value);

	[DllImport(Library)]
	internal static extern int clSetKernelArg(IntPtr kernel, uint index, UIntPtr size, ref uint value);

	[DllImport(Library)]
	internal static extern int clEnqueueNDRangeKernel(IntPtr queue, IntPtr kernel, uint dimensions, IntPtr globalOffset, UIntPtr[] globalSize, UIntPtr[] localSize, uint waitCount, IntPtr waitList, IntPtr completion);

	/// <summary>
	/// Status 0 is CL_SUCCESS; any other status is thrown with its code (ResultException.ThrowOnError).
	/// </summary>
	internal static void Check(int status)
	{
		ResultException.ThrowOnError((ErrorCode)status);
	}
}
