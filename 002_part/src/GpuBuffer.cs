using System;

/// <summary>
/// A kernel taken by name from a program of the device's built-in kernels, with its arguments set
/// one by one before a DeviceQueue runs it.
/// </summary>
internal sealed class GpuBuffer : IDisposable
{
	internal IntPtr Handle;

	private IntPtr program;

	internal GpuBuffer(Context2 context, GpuDevice[] devices, string name)
	{
		IntPtr[] handles = new IntPtr[devices.Length];
		for (int i = 0; i < devices.Length; i++)
			handles[i] = devices[i].Handle;
		int status;
		program = OpenClApi.clCreateProgramWithBuiltInKernels(context.Handle, (uint)handles.Length, handles, name, out status);
		OpenClApi.Check(status);
		Handle = OpenClApi.clCreateKernel(program, name, out status);
		if (status != 0)
		{
			OpenClApi.clReleaseProgram(program);
			program = IntPtr.Zero;
			OpenClApi.Check(status);
		}
	}

	internal void SetArgument<T>(uint index, DeviceMemory<T> memory) where T : struct
	{
		IntPtr handle = memory.Handle;
		OpenClApi.Check(OpenClApi.clSetKernelArg(Handle, index, (UIntPtr)(ulong)IntPtr.Size, ref handle));
	}

	internal void SetArgument(uint index, uint value)
	{
		OpenClApi.Check(OpenClApi.clSetKernelArg(Handle, index, (UIntPtr)4u, ref value));
	}

	public void Dispose()
	{
		if (Handle != IntPtr.Zero)
		{
			OpenClApi.clReleaseKernel(Handle);
			Handle = IntPtr.Zero;
		}
		if (program != IntPtr.Zero)
		{
			OpenClApi.clReleaseProgram(program);
			program = IntPtr.Zero;
		}
	}
}
