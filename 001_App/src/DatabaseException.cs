/*
 * Wraps a SQLite result code in a DbException and reduces negative codes to their low 16 bits. The
 * code-taking constructors prefix the message with an error text that is looked up through
 * reflection on ErrorNames. Every constructor ends in InitializeHResult, which replaces one
 * specific HResult value with one derived from the result code through GetHResultFor and
 * MakeHResult. The code is serialized under the key SqliteErrorCode: GetObjectData writes it and
 * the private constructor reads it back. ErrorCode and ToString expose the code.
 */
using System;
using System.Data.Common;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Reflection;
using System.Data.SQLite;

[Serializable()]
internal sealed class DatabaseException : DbException, ISerializable
{
    /// <summary>
    /// Stored already reduced by GetBaseCode; constructors that take no code leave it at zero.
    /// </summary>
    private SQLiteErrorCode resultCode;

    private DatabaseException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        // Reads the value GetObjectData wrote; GetBaseCode leaves a non-negative code unchanged.
        resultCode = (SQLiteErrorCode)GetBaseCode(info.GetInt32("SqliteErrorCode"));
        InitializeHResult();
    }

    public DatabaseException(SQLiteErrorCode code, string message) : base(FormatMessage(GetBaseCode(code), message))
    {
        resultCode = GetBaseCode(code);
        InitializeHResult();
    }

    public DatabaseException(string message) : this(SQLiteErrorCode.Unknown, message)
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
            // Stored under the same key the serialization constructor reads; a null info skips
            // this and is handed to the base as is.
            info.AddValue("SqliteErrorCode", resultCode);
        }
        base.GetObjectData(info, context);
    }

    public SQLiteErrorCode GetResultCode()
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
        // Only this specific HResult value is replaced; any other value already set is kept.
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
            // Codes the table does not map leave the HResult untouched.
            if (hresult.HasValue)
            {
                HResult = hresult.Value;
            }
        }
    }

    private static int MakeHResult(int code, bool success)
    {
        // Keeps the low 16 bits of code, ORs in a fixed constant above them and sets the sign bit
        // for failures; e.g. code 5 with success false gives 5 | 128909312 | int.MinValue =
        // -2018574331.
        return code & 65535 | 128909312 | (!success ? -2147483648 : 0);
    }

    private static int GetBaseCode(int code)
    {
        if (code >= 0)
        {
            return code;
        }
        // A negative code keeps only its low 16 bits, e.g. -1 becomes 65535.
        return GetPrimaryCode(code);
    }

    private static SQLiteErrorCode GetBaseCode(SQLiteErrorCode code)
    {
        return (SQLiteErrorCode)GetBaseCode((int)code);
    }

    private static int GetPrimaryCode(int code)
    {
        return code & 65535;
    }

    private static int? GetHResultFor(SQLiteErrorCode code)
    {
        // Extended codes are masked down to their primary code first, so every variant of a
        // primary code maps to the same HResult.
        switch (code & SQLiteErrorCode.NonExtendedMask)
        {
            case SQLiteErrorCode.Ok:
                return 0;
            case SQLiteErrorCode.Error:
                return MakeHResult(31, false);
            case SQLiteErrorCode.Internal:
                return -2147418113;
            case SQLiteErrorCode.Perm:
                return MakeHResult(5, false);
            case SQLiteErrorCode.Abort:
                return -2147467260;
            case SQLiteErrorCode.Busy:
                return MakeHResult(170, false);
            case SQLiteErrorCode.Locked:
                return MakeHResult(212, false);
            case SQLiteErrorCode.NoMem:
                return MakeHResult(14, false);
            case SQLiteErrorCode.ReadOnly:
                return MakeHResult(6009, false);
            case SQLiteErrorCode.Interrupt:
                return MakeHResult(1223, false);
            case SQLiteErrorCode.IoErr:
                return MakeHResult(1117, false);
            case SQLiteErrorCode.Corrupt:
                return MakeHResult(1358, false);
            case SQLiteErrorCode.NotFound:
                return MakeHResult(50, false);
            case SQLiteErrorCode.Full:
                return MakeHResult(112, false);
            case SQLiteErrorCode.CantOpen:
                return MakeHResult(1011, false);
            case SQLiteErrorCode.Protocol:
                return MakeHResult(1460, false);
            case SQLiteErrorCode.Empty:
                return MakeHResult(4306, false);
            case SQLiteErrorCode.Schema:
                return MakeHResult(1931, false);
            case SQLiteErrorCode.TooBig:
                return -2147317563;
            case SQLiteErrorCode.Constraint:
                return MakeHResult(8239, false);
            case SQLiteErrorCode.Mismatch:
                return MakeHResult(1629, false);
            case SQLiteErrorCode.Misuse:
                return MakeHResult(1609, false);
            case SQLiteErrorCode.NoLfs:
                return MakeHResult(1606, false);
            case SQLiteErrorCode.Auth:
                return MakeHResult(1935, false);
            case SQLiteErrorCode.Format:
                return MakeHResult(11, false);
            case SQLiteErrorCode.Range:
                return -2147316575;
            case SQLiteErrorCode.NotADb:
                return MakeHResult(1392, false);
            case SQLiteErrorCode.Notice:
            case SQLiteErrorCode.Warning:
            case SQLiteErrorCode.Row:
            case SQLiteErrorCode.Done:
                // These informational and step results get a success HResult with the sign bit
                // clear, built from the code itself.
                return MakeHResult((int)code, true);
            default:
                // Unlisted codes yield null, which InitializeHResult treats as no change.
                return default(int?);
        }
    }

    private static string GetErrorMessage(SQLiteErrorCode code)
    {
        BindingFlags flags = BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Static;
        // Calls the non-public static GetStaticErrorMessage by name; the as cast yields null if
        // the result is not a string.
        return typeof(ErrorNames).InvokeMember("GetStaticErrorMessage", flags, null, null, new object[]
        {
            code
        }) as string;
    }

    private static string FormatMessage(SQLiteErrorCode code, string message)
    {
        // Joins the error text, a newline and the message, then trims, which removes the newline
        // left over when the message part is empty.
        return MessageFormatter.Format(CultureInfo.CurrentCulture, "{0}{1}{2}", new object[]
        {
            GetErrorMessage(code),
            Environment.NewLine,
            message
        }).Trim();
    }

    public override string ToString()
    {
        // Prints the enum name, the numeric code as eight hex digits and the base text, e.g. a
        // code of 5 shows as (0x00000005).
        return MessageFormatter.Format(CultureInfo.CurrentCulture, "{0} (0x{1:X8}): {2}", new object[]
        {
            resultCode,
            (int)resultCode,
            base.ToString()
        });
    }
}
