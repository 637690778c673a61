using System;

/// <summary>
/// Owns one deep neural network library handle, created when constructed and released on Dispose.
/// </summary>
internal sealed class SessionSource : IDisposable
{
	private CommandHandle handle;
	private bool disposed;

	public SessionSource()
	{
		ChannelOrder status = NativeApi.Create(ref handle);
		if (status != ChannelOrder.Success)
			throw new NativeException(status);
	}

	~SessionSource()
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
			NativeApi.Destroy(handle);
			disposed = true;
		}
	}

	public CommandHandle GetHandle()
	{
		return handle;
	}
}
