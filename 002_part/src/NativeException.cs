using System;

/// <summary>
/// Raised for a nonzero deep neural network library status; the message names the status.
/// </summary>
internal sealed class NativeException : Exception
{
	private readonly ChannelOrder status;

	public NativeException(ChannelOrder status)
		: base(status.ToString())
	{
		this.status = status;
	}

	public ChannelOrder GetStatus()
	{
		return status;
	}
}
