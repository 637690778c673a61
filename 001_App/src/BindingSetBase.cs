/// <summary>
/// The plain pane of a content item, kept with the item it belongs to.
/// </summary>
public class BindingSetBase : BindingSet
{
    internal readonly ItemContent Item;

    internal BindingSetBase(ItemContent item)
    {
        Item = item;
    }
}
