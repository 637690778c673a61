/// <summary>
/// The Loader a recovered product is described with (ProductInfo.Loader()); the code reads no members.
/// </summary>
internal sealed class Loader
{
}
