using System;

/// <summary>
/// Owns one native coloring info, created when constructed and released on Dispose.
/// </summary>
internal sealed class Output : IDisposable
{
	private IntPtr info;
	private bool disposed;

	public Output()
	{
		NativeStatus status = NativeMethods2.CreateColorInfo(ref info);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	~Output()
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
			NativeMethods2.DestroyColorInfo(info);
			disposed = true;
		}
	}

	public IntPtr reh()
	{
		return info;
	}
}
