/// <summary>
/// SQLite result codes (the primary codes; an extended code keeps its primary code in the low
/// byte, see NonExtendedMask). Unknown (-1) is no SQLite code: it stands for an error raised on the
/// managed side.
/// </summary>
internal enum ResultCode
{
    Unknown = -1,
    Ok = 0,
    Error = 1,
    Internal = 2,
    Perm = 3,
    Abort = 4,
    Busy = 5,
    Locked = 6,
    NoMem = 7,
    ReadOnly = 8,
    Interrupt = 9,
    IoErr = 10,
    Corrupt = 11,
    NotFound = 12,
    Full = 13,
    CantOpen = 14,
    Protocol = 15,
    Empty = 16,
    Schema = 17,
    TooBig = 18,
    Constraint = 19,
    Mismatch = 20,
    Misuse = 21,
    NoLfs = 22,
    Auth = 23,
    Format = 24,
    Range = 25,
    NotADb = 26,
    Notice = 27,
    Warning = 28,
    Row = 100,
    Done = 101,
    NonExtendedMask = 255
}
