using System.Windows.Controls;

/// <summary>
/// One entry of the main window's project tree: the header shown and the content behind it.
/// </summary>
internal sealed class ItemEntry : TreeViewItem
{
    internal readonly ItemContent Content;

    internal ItemEntry(string header, ItemContent content)
    {
        Header = header;
        Content = content;
    }
}
