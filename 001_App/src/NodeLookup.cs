/// <summary>
/// Key lookups in a node tree, with the reading of a child left to the caller's getter.
/// </summary>
internal abstract class NodeLookup
{
    /// <summary>
    /// Returns the child of the node under the key, or null when there is none.
    /// </summary>
    internal delegate TNode NodeGetter<TNode, TKey>(TNode node, TKey key) where TNode : class;

    internal static bool HasKey<TNode, TKey>(TNode root, TKey key, NodeGetter<TNode, TKey> getter) where TNode : class
    {
        return root != null && getter(root, key) != null;
    }

    internal static string GetText<TNode, TKey>(TNode root, TKey key, NodeGetter<TNode, TKey> getter) where TNode : class
    {
        if (root == null)
        {
            return null;
        }
        TNode node = getter(root, key);
        return node == null ? null : node.ToString();
    }
}
