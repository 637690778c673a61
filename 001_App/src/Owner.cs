/// <summary>
/// The Owner a recovered product is described with (ProductInfo.Owner()); the code reads no members.
/// </summary>
internal sealed class Owner
{
}
