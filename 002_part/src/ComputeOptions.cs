/// <summary>
/// NPP alpha composition operation (NppiAlphaOp) for the blend wrappers.
/// </summary>
internal enum ComputeOptions
{
    AlphaOver,
    AlphaIn,
    AlphaOut,
    AlphaAtop,
    AlphaXor,
    AlphaPlus,
    AlphaOverPremul,
    AlphaInPremul,
    AlphaOutPremul,
    AlphaAtopPremul,
    AlphaXorPremul,
    AlphaPlusPremul,
    AlphaPremul,
}
