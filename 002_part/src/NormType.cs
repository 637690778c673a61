/// <summary>
/// NPP norm (NppiNorm).
/// </summary>
internal enum NormType
{
    Inf = 0,
    L1 = 1,
    L2 = 2,
}
