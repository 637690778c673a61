/// <summary>
/// No member has the value 0, so default(StorageScope) is not a named scope.
/// </summary>
internal enum StorageScope
{
    Local = 1,
    Global = 2
}

/// <summary>
/// The explicit values keep each step's number independent of declaration order, so a new step
/// should take a new number.
/// </summary>
internal enum ActionKind
{
    Delay = 0,
    ClickButton = 1,
    Dropdown = 2,
    SelectCombobox = 3,
    Disk = 4,
    Raid = 5,
    DiskPartition = 6,
    RaidPartition = 7,
    ClearDiskSelection = 8,
    ClearRaidSelection = 9,
    AwaitButton = 10,
    AwaitLabel = 11,
    ConfigReset = 12,
    ConfigSetBoolTrue = 13,
    ConfigSetBoolFalse = 14,
    CloseApp = 15,
    IgnoreBtrfsChunks = 16,
    TestSetBool = 17,
    AddTextPassword = 18,
    AddHexPassword = 19,
    AddFilePassword = 20
}

/// <summary>
/// The licence/edition mode that ShellState holds; its named values live in the hidden bodies.
/// </summary>
internal enum ShellMode
{
}
