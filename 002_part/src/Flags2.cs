/// <summary>
/// NPP border handling (NppiBorderType).
/// </summary>
internal enum Flags2
{
    Undefined = 0,
    None = 0,
    Constant = 1,
    Replicate = 2,
    Wrap = 3,
    Mirror = 4,
}
