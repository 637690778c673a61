/// <summary>
/// Reads nodes of a product's metadata tree.
/// </summary>
internal static class MemoryApi
{
    internal static TreeNode ReadNode(TreeNode node, NodeKey key)
    {
        TreeNode child;
        return node.Children.TryGetValue(key, out child) ? child : null;
    }
}
