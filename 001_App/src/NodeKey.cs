/// <summary>
/// Keys looked up in a product's node tree.
/// </summary>
internal enum NodeKey
{
    PrimaryTag,
    FormatVersion
}
