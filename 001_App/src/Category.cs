/// <summary>
/// Kind of a recovered product (ProductInfo.Category()); no values are named by the code.
/// </summary>
internal enum Category
{
    None
}
