using System;

/// <summary>
/// Owns one native coloring info, created when constructed.
/// </summary>
internal sealed class Output : OwnedNativeHandle
{
	public Output()
	{
		NativeStatus status = NativeMethods2.CreateColorInfo(ref handle);
		if (status != NativeStatus.Success)
			throw new NativeException2(status);
	}

	protected override void Destroy(IntPtr value)
	{
		NativeMethods2.DestroyColorInfo(value);
	}
}
