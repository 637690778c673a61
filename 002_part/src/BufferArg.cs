using System;

/// <summary>
/// Owns one native sparse matrix descriptor (matrix type and index base), created when
/// constructed and released on Dispose.
/// </summary>
internal sealed class BufferArg : IDisposable
{
	private IntPtr descriptor;
	private bool disposed;

	public BufferArg()
	{
		NativeStatus status = NativeMethods2.CreateMatDescr(ref descriptor);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	~BufferArg()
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
			NativeMethods2.DestroyMatDescr(descriptor);
			disposed = true;
		}
	}

	public IntPtr tnd()
	{
		return descriptor;
	}
}
