using System;

/// <summary>
/// Owns one native solve analysis info (the level schedule of a triangular solve), created when constructed.
/// </summary>
internal sealed class ShapeInfo : OwnedNativeHandle
{
	public ShapeInfo()
	{
		NativeStatus status = NativeMethods2.CreateSolveAnalysisInfo(ref handle);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	protected override void Destroy(IntPtr value)
	{
		NativeMethods2.DestroySolveAnalysisInfo(value);
	}
}
