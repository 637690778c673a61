using System.Collections.Generic;

/// <summary>
/// The sources the items of the main window's tree read from.
/// </summary>
internal static class KeySetProvider
{
    internal static HashSet<ElementNode> GetSources()
    {
        HashSet<ElementNode> nodes = new HashSet<ElementNode>();
        foreach (object item in MainWindow.Current.__nc6e8901d3b90c7d5b472721b().Items)
        {
            ((ItemEntry)item).Content.Collect(nodes);
        }
        return nodes;
    }
}
