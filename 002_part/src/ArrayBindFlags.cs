/// <summary>
/// Flags for binding an array to a texture reference (the driver's CU_TRSA_* bits).
/// </summary>
internal enum ArrayBindFlags
{
    None = 0,
    OverrideFormat = 1,
}
