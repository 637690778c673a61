using System;
using System.Data.Common;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Reflection;

[Serializable()]
internal sealed class DatabaseException : DbException, ISerializable
{
    private ResultCode resultCode;

    private DatabaseException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        resultCode = (ResultCode)GetBaseCode(info.GetInt32("SqliteErrorCode"));
        InitializeHResult();
    }

    public DatabaseException(ResultCode code, string message) : base(FormatMessage(GetBaseCode(code), message))
    {
        resultCode = GetBaseCode(code);
        InitializeHResult();
    }

    public DatabaseException(string message) : this(ResultCode.Unknown, message)
    {
    }

    public DatabaseException()
    {
        InitializeHResult();
    }

    public DatabaseException(string message, Exception innerException) : base(message, innerException)
    {
        InitializeHResult();
    }

    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        if (info != null)
        {
            info.AddValue("SqliteErrorCode", resultCode);
        }
        base.GetObjectData(info, context);
    }

    public ResultCode GetResultCode()
    {
        return resultCode;
    }

    public override int ErrorCode
    {
        get
        {
            return (int)resultCode;
        }
    }

    private void InitializeHResult()
    {
        if (HResult == -2147467259)
        {
            int? hresult;
            if (ErrorCode < 0)
            {
                hresult = ErrorCode;
            }
            else
            {
                hresult = GetHResultFor(GetResultCode());
            }
            if (hresult.HasValue)
            {
                HResult = hresult.Value;
            }
        }
    }

    private static int MakeHResult(int code, bool success)
    {
        return code & 65535 | 128909312 | (!success ? -2147483648 : 0);
    }

    private static int GetBaseCode(int code)
    {
        if (code >= 0)
        {
            return code;
        }
        return GetPrimaryCode(code);
    }

    private static ResultCode GetBaseCode(ResultCode code)
    {
        return (ResultCode)GetBaseCode((int)code);
    }

    private static int GetPrimaryCode(int code)
    {
        return code & 65535;
    }

    private static int? GetHResultFor(ResultCode code)
    {
        switch (code & ResultCode.NonExtendedMask)
        {
            case ResultCode.Ok:
                return 0;
            case ResultCode.Error:
                return MakeHResult(31, false);
            case ResultCode.Internal:
                return -2147418113;
            case ResultCode.Perm:
                return MakeHResult(5, false);
            case ResultCode.Abort:
                return -2147467260;
            case ResultCode.Busy:
                return MakeHResult(170, false);
            case ResultCode.Locked:
                return MakeHResult(212, false);
            case ResultCode.NoMem:
                return MakeHResult(14, false);
            case ResultCode.ReadOnly:
                return MakeHResult(6009, false);
            case ResultCode.Interrupt:
                return MakeHResult(1223, false);
            case ResultCode.IoErr:
                return MakeHResult(1117, false);
            case ResultCode.Corrupt:
                return MakeHResult(1358, false);
            case ResultCode.NotFound:
                return MakeHResult(50, false);
            case ResultCode.Full:
                return MakeHResult(112, false);
            case ResultCode.CantOpen:
                return MakeHResult(1011, false);
            case ResultCode.Protocol:
                return MakeHResult(1460, false);
            case ResultCode.Empty:
                return MakeHResult(4306, false);
            case ResultCode.Schema:
                return MakeHResult(1931, false);
            case ResultCode.TooBig:
                return -2147317563;
            case ResultCode.Constraint:
                return MakeHResult(8239, false);
            case ResultCode.Mismatch:
                return MakeHResult(1629, false);
            case ResultCode.Misuse:
                return MakeHResult(1609, false);
            case ResultCode.NoLfs:
                return MakeHResult(1606, false);
            case ResultCode.Auth:
                return MakeHResult(1935, false);
            case ResultCode.Format:
                return MakeHResult(11, false);
            case ResultCode.Range:
                return -2147316575;
            case ResultCode.NotADb:
                return MakeHResult(1392, false);
            case ResultCode.Notice:
            case ResultCode.Warning:
            case ResultCode.Row:
            case ResultCode.Done:
                return MakeHResult((int)code, true);
            default:
                return default(int?);
        }
    }

    private static string GetErrorMessage(ResultCode code)
    {
        BindingFlags flags = BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Static;
        return typeof(ErrorNames).InvokeMember("GetStaticErrorMessage", flags, null, null, new object[]
        {
            code
        }) as string;
    }

    private static string FormatMessage(ResultCode code, string message)
    {
        return MessageFormatter.Format(CultureInfo.CurrentCulture, "{0}{1}{2}", new object[]
        {
            GetErrorMessage(code),
            Environment.NewLine,
            message
        }).Trim();
    }

    public override string ToString()
    {
        return MessageFormatter.Format(CultureInfo.CurrentCulture, "{0} (0x{1:X8}): {2}", new object[]
        {
            resultCode,
            (int)resultCode,
            base.ToString()
        });
    }
}
