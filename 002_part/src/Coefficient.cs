/// <summary>
/// NPP alpha composition operation (NppiAlphaOp).
/// </summary>
internal enum Coefficient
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
