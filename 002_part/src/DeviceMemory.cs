using System;
using System.Runtime.InteropServices;

/// <summary>
/// A device buffer of length elements of T, made in a context with the given access flags.
/// </summary>
internal sealed class DeviceMemory<T> : IDisposable where T : struct
{
	internal IntPtr Handle;

	private readonly long length;

	internal DeviceMemory(Context2 context, MemoryAlignment flags, long length)
	{
		this.length = length;
		int status;
		Handle = OpenClApi.clCreateBuffer(context.Handle, (ulong)flags, (UIntPtr)(ulong)(length * Marshal.SizeOf(typeof(T))), IntPtr.Zero, out status);
		OpenClApi.Check(status);
	}

	/// <summary>
	/// Number of elements, not bytes.
	/// </summary>
	internal long GetLength()
	{
		return length;
	}

	public void Dispose()
	{
		if (Handle != IntPtr.Zero)
		{
			OpenClApi.clReleaseMemObject(Handle);
			Handle = IntPtr.Zero;
		}
	}
}
