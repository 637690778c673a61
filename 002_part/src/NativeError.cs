using System;

/// <summary>
/// Raised for a nonzero deep neural network library status; the message names the status.
/// </summary>
internal sealed class NativeError : Exception
{
	private readonly ResultCode3 status;

	public NativeError(ResultCode3 status)
		: base(status.ToString())
	{
		this.status = status;
	}

	public ResultCode3 GetStatus()
	{
		return status;
	}
}
