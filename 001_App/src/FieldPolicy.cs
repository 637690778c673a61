/// <summary>
/// Kind of a recovered product (ProductInfo.FieldPolicy()); no values are named by the code.
/// </summary>
internal enum FieldPolicy
{
    None
}
