using System;

/// <summary>
/// An OpenCL context over one device; memory, queues and kernels are made in it.
/// </summary>
internal sealed class Context2 : IDisposable
{
	internal IntPtr Handle;

	internal Context2(GpuDevice device)
	{
		int status;
		Handle = OpenClApi.clCreateContext(IntPtr.Zero, 1u, new IntPtr[] { device.Handle }, IntPtr.Zero, IntPtr.Zero, out status);
		OpenClApi.Check(status);
	}

	public void Dispose()
	{
		if (Handle != IntPtr.Zero)
		{
			OpenClApi.clReleaseContext(Handle);
			Handle = IntPtr.Zero;
		}
	}
}
