using System;

/// <summary>
/// Raised for a nonzero sparse BLAS status; the message names the status.
/// </summary>
internal sealed class NativeException2 : Exception
{
	private readonly NativeStatus status;

	public NativeException2(NativeStatus status)
		: base(status.ToString())
	{
		this.status = status;
	}

	public NativeStatus GetStatus()
	{
		return status;
	}
}
