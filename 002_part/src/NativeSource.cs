using System;

/// <summary>
/// Owns one native tensor descriptor, created when constructed and released on Dispose.
/// </summary>
internal sealed class NativeSource : IDisposable
{
	private IntPtr descriptor;
	private bool disposed;

	public NativeSource()
	{
		ChannelOrder status = NativeApi.CreateTensorDescriptor(ref descriptor);
		if (status != ChannelOrder.Success)
			throw new NativeException(status);
	}

	~NativeSource()
	{
		Release(false);
	}

	public void Dispose()
	{
		Release(true);
		GC.SuppressFinalize(this);
	}

	private void Release(bool disposing)
	{
		if (disposing && !disposed)
		{
			NativeApi.DestroyTensorDescriptor(descriptor);
			disposed = true;
		}
	}

	public IntPtr hvq()
	{
		return descriptor;
	}
}
