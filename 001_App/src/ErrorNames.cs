using System.Data.SQLite;
/// <summary>
/// SQLite's own English text for each primary result code (as sqlite3_errstr gives it), used by
/// DatabaseException when no native library is at hand.
/// </summary>
internal static class ErrorNames
{
    private static readonly string[] messages =
    {
        "not an error",
        "SQL logic error",
        "internal logic error",
        "access permission denied",
        "query aborted",
        "database is locked",
        "database table is locked",
        "out of memory",
        "attempt to write a readonly database",
        "interrupted",
        "disk I/O error",
        "database disk image is malformed",
        "unknown operation",
        "database or disk is full",
        "unable to open database file",
        "locking protocol",
        "table contains no data",
        "database schema has changed",
        "string or blob too big",
        "constraint failed",
        "datatype mismatch",
        "bad parameter or other API misuse",
        "large file support is disabled",
        "authorization denied",
        "auxiliary database format error",
        "column index out of range",
        "file is not a database",
        "notification message",
        "warning message"
    };

    /// <summary>
    /// Called through reflection by name; the extended bits of the code are ignored.
    /// </summary>
    private static string GetStaticErrorMessage(SQLiteErrorCode code)
    {
        int primary = (int)code & 255;
        switch (primary)
        {
            case 100:
                return "another row available";
            case 101:
                return "no more rows available";
        }
        if (code >= 0 && primary < messages.Length)
        {
            return messages[primary];
        }
        return "unknown error";
    }
}
