using System.Windows.Controls;

/// <summary>
/// The pane an item of the tree shows next to it (ItemContent.GetBindings); notice controls are
/// panes of the same kind.
/// </summary>
public abstract class BindingSet : UserControl
{
}
