/// <summary>
/// The Provider a recovered product is described with (ProductInfo.Provider()); the code reads no members.
/// </summary>
internal sealed class Provider
{
}
