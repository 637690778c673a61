using System;

/// <summary>
/// Owns one native csrgemm2 info (the plan of a sparse matrix product), created when constructed.
/// </summary>
internal sealed class Layout : OwnedNativeHandle
{
	public Layout()
	{
		NativeStatus status = NativeMethods2.CreateCsrgemm2Info(ref handle);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	protected override void Destroy(IntPtr value)
	{
		NativeMethods2.DestroyCsrgemm2Info(value);
	}
}
