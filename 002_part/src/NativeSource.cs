using System;

/// <summary>
/// Owns one native tensor descriptor, created when constructed.
/// </summary>
internal sealed class NativeSource : OwnedNativeHandle
{
	public NativeSource()
	{
		ChannelOrder status = NativeApi.CreateTensorDescriptor(ref handle);
		if (status != ChannelOrder.Success)
			throw new NativeException(status);
	}

	protected override void Destroy(IntPtr value)
	{
		NativeApi.DestroyTensorDescriptor(value);
	}
}
