/// <summary>
/// Texture filtering (the driver's CUfilter_mode).
/// </summary>
internal enum FilterMode
{
    Point = 0,
    Linear = 1,
}
