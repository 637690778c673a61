using System;

/// <summary>
/// Base of the wrappers that own one native descriptor or info object: the subclass creates it in
/// its constructor and says how it is destroyed; Dispose releases it once.
/// </summary>
internal abstract class OwnedNativeHandle : IDisposable
{
	protected IntPtr handle;
	private bool disposed;

	~OwnedNativeHandle()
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
			Destroy(handle);
			disposed = true;
		}
	}

	protected abstract void Destroy(IntPtr value);

	public IntPtr GetHandle()
	{
		return handle;
	}
}
