// SQLite result codes (DatabaseException): the package's SQLiteErrorCode under the name this program
// uses. Its Unknown (-1) stands for an error raised on the managed side; NonExtendedMask keeps an
// extended code's primary code.
global using ResultCode = System.Data.SQLite.SQLiteErrorCode;
