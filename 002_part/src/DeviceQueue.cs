using System;
using System.Runtime.InteropServices;

/// <summary>
/// An OpenCL command queue on one device: copies between host arrays and DeviceMemory, and kernel
/// launches. Copies block until done.
/// </summary>
internal sealed class DeviceQueue : IDisposable
{
	internal IntPtr Handle;

	internal DeviceQueue(Context2 context, GpuDevice device, QueueFlags flags)
	{
		int status;
		Handle = OpenClApi.clCreateCommandQueue(context.Handle, device.Handle, (ulong)flags, out status);
		OpenClApi.Check(status);
	}

	/// <summary>
	/// Copies count elements of source from sourceIndex into memory, starting at element 0.
	/// </summary>
	internal void Write<T>(DeviceMemory<T> memory, T[] source, int sourceIndex, long count) where T : struct
	{
		int size = Marshal.SizeOf(typeof(T));
		GCHandle pin = GCHandle.Alloc(source, GCHandleType.Pinned);
		try
		{
			IntPtr start = pin.AddrOfPinnedObject() + sourceIndex * size;
			OpenClApi.Check(OpenClApi.clEnqueueWriteBuffer(Handle, memory.Handle, 1u, UIntPtr.Zero, (UIntPtr)(ulong)(count * size), start, 0u, IntPtr.Zero, IntPtr.Zero));
		}
		finally
		{
			pin.Free();
		}
	}

	/// <summary>
	/// Copies count elements of memory, starting at element 0, into target.
	/// </summary>
	internal void Read<T>(DeviceMemory<T> memory, T[] target, long count) where T : struct
	{
		int size = Marshal.SizeOf(typeof(T));
		GCHandle pin = GCHandle.Alloc(target, GCHandleType.Pinned);
		try
		{
			OpenClApi.Check(OpenClApi.clEnqueueReadBuffer(Handle, memory.Handle, 1u, UIntPtr.Zero, (UIntPtr)(ulong)(count * size), pin.AddrOfPinnedObject(), 0u, IntPtr.Zero, IntPtr.Zero));
		}
		finally
		{
			pin.Free();
		}
	}

	/// <summary>
	/// Runs kernel over workItems items in one dimension.
	/// </summary>
	internal void Run(GpuBuffer kernel, long workItems)
	{
		OpenClApi.Check(OpenClApi.clEnqueueNDRangeKernel(Handle, kernel.Handle, 1u, IntPtr.Zero, new UIntPtr[] { (UIntPtr)(ulong)workItems }, null, 0u, IntPtr.Zero, IntPtr.Zero));
	}

	internal void Finish()
	{
		OpenClApi.Check(OpenClApi.clFinish(Handle));
	}

	public void Dispose()
	{
		if (Handle != IntPtr.Zero)
		{
			OpenClApi.clReleaseCommandQueue(Handle);
			Handle = IntPtr.Zero;
		}
	}
}
