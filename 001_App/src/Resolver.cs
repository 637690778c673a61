/// <summary>
/// The Resolver a recovered product is described with (ProductInfo.Resolver()); the code reads no members.
/// </summary>
internal sealed class Resolver
{
}
