/*
 * Wraps a Descriptors.DeviceResult code in an exception that keeps the code through serialization
 * and reports it from ToString. The code-only constructor builds its message with BuildMessage.
 * ThrowIfInvalid raises that form for a zero input. The code can be read or replaced later through
 * GetErrorCode and SetErrorCode.
 */
using System;
using System.Runtime.Serialization;

[Serializable]
internal sealed class DeviceException : System.Exception, System.Runtime.Serialization.ISerializable
{
	/// <summary>
	/// Stays at the enum's default value when a constructor without a code is used.
	/// </summary>
	private Descriptors.DeviceResult errorCode;

	public DeviceException()
	{
	}

	/// <summary>
	/// This deserialization constructor reads the code back, so errorCode keeps its stored
	/// value after deserializing.
	/// </summary>
	protected DeviceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
		errorCode = (Descriptors.DeviceResult)info.GetValue(StringTable.hif(751345914), typeof(Descriptors.DeviceResult));
	}

	public DeviceException(Descriptors.DeviceResult code)
		: base(BuildMessage(code))
	{
		errorCode = code;
	}

	public DeviceException(string message)
		: base(message)
	{
	}

	public DeviceException(string message, System.Exception innerException)
		: base(message, innerException)
	{
	}

	public DeviceException(Descriptors.DeviceResult code, string message, System.Exception innerException)
		: base(message, innerException)
	{
		errorCode = code;
	}

	/// <summary>
	/// Returns only the code name, without the message or stack trace.
	/// </summary>
	public override string ToString()
	{
		return GetErrorCode().ToString();
	}

	public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	{
		base.GetObjectData(info, context);
		// Stored under the same key the deserialization constructor reads, so the two keys must
		// stay identical.
		info.AddValue(StringTable.hif(751345914), errorCode);
	}

	private static string BuildMessage(Descriptors.DeviceResult code)
	{
		// Any code outside the three cases keeps this empty text, so its message is just the code
		// name followed by the StringTable piece added at the end.
		string text = string.Empty;
		switch (code)
		{
		case Descriptors.DeviceResult.None:
			text = StringTable.hif(751370015);
			break;
		case Descriptors.DeviceResult.ErrorInvalidInput:
			text = StringTable.hif(751345887);
			break;
		case Descriptors.DeviceResult.ErrorUnknownDevice:
			text = StringTable.hif(751345981);
			break;
		}
		return code.ToString() + StringTable.hif(751367124) + text;
	}

	public static void ThrowIfInvalid(int value)
	{
		// Only zero is rejected; any nonzero value, including a negative one, passes.
		if (value == 0)
		{
			throw new DeviceException(Descriptors.DeviceResult.ErrorInvalidInput);
		}
	}

	public Descriptors.DeviceResult GetErrorCode()
	{
		return errorCode;
	}

	public void SetErrorCode(Descriptors.DeviceResult code)
	{
		errorCode = code;
	}
}
