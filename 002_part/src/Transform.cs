/// <summary>
/// NPP algorithm hint (NppHintAlgorithm) for the scaling conversions to a narrower pixel type.
/// </summary>
internal enum Transform
{
    None,
    Fast,
    Accurate,
}
