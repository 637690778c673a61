/// <summary>
/// NPP interpolation mode (NppiInterpolationMode).
/// </summary>
internal enum ExecutionOptions
{
    Undefined = 0,
    NearestNeighbor = 1,
    Linear = 2,
    Cubic = 4,
    CubicBSpline = 5,
    CubicCatmullRom = 6,
    CubicB05C03 = 7,
    Super = 8,
    Lanczos = 16,
    Lanczos3Advanced = 17,
    SmoothEdge = 134217728,
}
