/// <summary>
/// NPP zero-crossing count mode (NppsZCType).
/// </summary>
internal enum ZeroCrossingType
{
    SignChange,
    Crossing,
    CrossingAndSign,
}
