/// <summary>
/// Texture reference flags (the driver's CU_TRSF_* bits).
/// </summary>
[System.Flags]
internal enum TextureFlags
{
    None = 0,
    ReadAsInteger = 1,
    NormalizedCoordinates = 2,
    SRGB = 16,
}
