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

	/// <summary>
	/// The status check of the runtime's calls: Success returns, a status with its own exception
	/// class throws that class, any other status throws a ResultException carrying it.
	/// </summary>
	internal static void ThrowOnError(ErrorCode status)
	{
		switch (status)
		{
			case ErrorCode.Success:
				return;
			case ErrorCode.InvalidSampler:
				throw new InvalidSamplerException();
			case ErrorCode.MemoryObjectAllocationFailure:
				throw new MemoryAllocationException();
			case ErrorCode.InvalidValue:
				throw new InvalidValueException();
			case ErrorCode.InvalidKernel:
				throw new InvalidKernelException();
			case ErrorCode.InvalidGlobalOffset:
				throw new InvalidGlobalOffsetException();
			case ErrorCode.InvalidMemoryObject:
				throw new InvalidMemoryObjectException();
			case ErrorCode.InvalidKernelName:
				throw new InvalidKernelNameException();
			case ErrorCode.InvalidArgumentSize:
				throw new InvalidArgumentSizeException();
			case ErrorCode.InvalidContext:
				throw new InvalidContextException();
			case ErrorCode.InvalidHostPointer:
				throw new InvalidHostPointerException();
			case ErrorCode.OutOfHostMemory:
				throw new OutOfHostMemoryException();
			case ErrorCode.CompilerNotAvailable:
				throw new CompilerNotAvailableException();
			default:
				throw new ResultException(status);
		}
	}
}
