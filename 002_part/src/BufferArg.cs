using System;

/// <summary>
/// Owns one native sparse matrix descriptor (matrix type and index base), created when
/// constructed.
/// </summary>
internal sealed class BufferArg : OwnedNativeHandle
{
	public BufferArg()
	{
		NativeStatus status = NativeMethods2.CreateMatDescr(ref handle);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	protected override void Destroy(IntPtr value)
	{
		NativeMethods2.DestroyMatDescr(value);
	}
}
