/// <summary>
/// NPP Bayer grid position (NppiBayerGridPosition).
/// </summary>
internal enum SamplingMode
{
    Bggr,
    Rggb,
    Gbrg,
    Grbg,
}
