/// <summary>
/// NPP mirror axis (NppiAxis).
/// </summary>
internal enum Mask
{
    Horizontal,
    Vertical,
    Both,
}
