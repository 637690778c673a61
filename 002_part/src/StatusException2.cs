/*
 * Exception that carries a ResultCode2 status alongside its message. The status constructor builds
 * the message from the status name, a separator taken from StringTable, and then a description and
 * a hint looked up for that status. The status is also written into the serialization data, and it
 * is the only thing ToString prints.
 */
using System;
using System.Runtime.Serialization;

internal sealed class StatusException2 : System.Exception, System.Runtime.Serialization.ISerializable
{
	private ResultCode2 status;

	public StatusException2()
	{
	}

	protected StatusException2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
	}

	/// <summary>
	/// The message is built before the base constructor runs, and the status field is set
	/// afterwards in this body.
	/// </summary>
	public StatusException2(ResultCode2 status)
		: this(BuildMessage(status))
	{
		this.status = status;
	}

	/// <summary>
	/// Constructors that take no status leave it at default(ResultCode2) until SetStatus is called.
	/// </summary>
	public StatusException2(string message)
		: base(message)
	{
	}

	public StatusException2(string message, System.Exception innerException)
		: base(message, innerException)
	{
	}

	public StatusException2(ResultCode2 status, string message, System.Exception innerException)
		: base(message, innerException)
	{
		this.status = status;
	}

	/// <summary>
	/// Returns only the status name, leaving out the message, inner exception and stack trace that
	/// Exception.ToString would include.
	/// </summary>
	public override string ToString()
	{
		return this.GetStatus().ToString();
	}

	public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	{
		base.GetObjectData(info, context);
		// Stores the status under a key fetched from StringTable.
		info.AddValue(StringTable.hif(751351205), status);
	}

	private static string BuildMessage(ResultCode2 status)
	{
		// Both strings start empty, so a status the switch does not list, or one mapped to empty
		// strings, ends up as just its name plus the separator.
		string description = string.Empty;
		string hint = string.Empty;
		switch (status)
		{
		case ResultCode2.Success:
			description = StringTable.hif(751351186);
			break;
		case ResultCode2.NotInititialized:
			description = StringTable.hif(751351170);
			hint = StringTable.hif(751352394);
			break;
		case ResultCode2.AllocFailed:
			description = StringTable.hif(751352576);
			hint = StringTable.hif(751352720);
			break;
		case ResultCode2.InvalidValue:
			description = StringTable.hif(751351845);
			hint = StringTable.hif(751351883);
			break;
		case ResultCode2.ArchMismatch:
			description = StringTable.hif(751352057);
			hint = StringTable.hif(751352157);
			break;
		case ResultCode2.MappingError:
			description = string.Empty;
			hint = string.Empty;
			break;
		case ResultCode2.ExecutionFailed:
			description = StringTable.hif(751352312);
			hint = StringTable.hif(751353427);
			break;
		case ResultCode2.InternalError:
			description = StringTable.hif(751353567);
			hint = StringTable.hif(751353701);
			break;
		case ResultCode2.MatrixTypeNotSupported:
			description = StringTable.hif(751353075);
			hint = StringTable.hif(751353210);
			break;
		case ResultCode2.NotSupported:
			description = string.Empty;
			hint = string.Empty;
			break;
		case ResultCode2.ZeroPivot:
			description = string.Empty;
			hint = string.Empty;
			break;
		case ResultCode2.InvalidLicense:
			description = string.Empty;
			hint = string.Empty;
			break;
		}
		return status.ToString() + StringTable.hif(751367124) + description + hint;
	}

	public ResultCode2 GetStatus()
	{
		return status;
	}

	public void SetStatus(ResultCode2 value)
	{
		status = value;
	}
}
