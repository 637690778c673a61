using System.Collections.Generic;

/// <summary>
/// A node of a product's metadata tree: its text and its children by key.
/// </summary>
internal sealed class TreeNode
{
    internal string Text;

    internal readonly Dictionary<NodeKey, TreeNode> Children = new Dictionary<NodeKey, TreeNode>();

    public override string ToString()
    {
        return Text;
    }
}
