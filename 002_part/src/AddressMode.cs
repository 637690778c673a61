/// <summary>
/// How a texture fetch outside the bound range is addressed (the driver's CUaddress_mode).
/// </summary>
internal enum AddressMode
{
    Wrap = 0,
    Clamp = 1,
    Mirror = 2,
    Border = 3,
}
