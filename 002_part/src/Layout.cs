using System;

/// <summary>
/// Owns one native csrgemm2 info (the plan of a sparse matrix product), created when constructed and released on Dispose.
/// </summary>
internal sealed class Layout : IDisposable
{
	private IntPtr info;
	private bool disposed;

	public Layout()
	{
		NativeStatus status = NativeMethods2.CreateCsrgemm2Info(ref info);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	~Layout()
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
			NativeMethods2.DestroyCsrgemm2Info(info);
			disposed = true;
		}
	}

	public IntPtr nyj()
	{
		return info;
	}
}
