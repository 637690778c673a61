/// <summary>
/// Flags for binding an array to a surface reference; the driver takes only 0.
/// </summary>
internal enum SurfaceFlags
{
    None = 0,
}
