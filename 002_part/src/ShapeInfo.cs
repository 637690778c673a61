using System;

/// <summary>
/// Owns one native solve analysis info (the level schedule of a triangular solve), created when constructed and released on Dispose.
/// </summary>
internal sealed class ShapeInfo : IDisposable
{
	private IntPtr info;
	private bool disposed;

	public ShapeInfo()
	{
		NativeStatus status = NativeMethods2.CreateSolveAnalysisInfo(ref info);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	~ShapeInfo()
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
			NativeMethods2.DestroySolveAnalysisInfo(info);
			disposed = true;
		}
	}

	public IntPtr kiq()
	{
		return info;
	}
}
