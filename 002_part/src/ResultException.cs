using System;

/// <summary>
/// A failing OpenCL status, carried as its ErrorCode; the Invalid*Exception classes derive from it.
/// </summary>
internal class ResultException : Exception
{
	private readonly ErrorCode code;

	public ResultException(ErrorCode code)
		: base(code.ToString())
	{
		this.code = code;
	}

	public ErrorCode GetErrorCode()
	{
		return code;
	}

	internal ErrorCode Code
	{
		get { return code; }
	}
}
