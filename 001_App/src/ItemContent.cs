using System;
using System.Collections.Generic;

/// <summary>
/// What one entry of the project tree shows and saves: its state, the sources it reads, its pane.
/// </summary>
public abstract class ItemContent : SerializableBase
{
    internal enum ComponentState
    {
        None,
        Running,
        Done,
        Failed
    }

    internal abstract ComponentState GetState();

    public abstract void Collect(HashSet<ElementNode> nodes);

    public abstract BindingSet GetBindings();

    internal abstract void Rebuild();

    /// <summary>
    /// Hidden in the original (hash-named): checks the content before a save and sets the message.
    /// </summary>
    internal virtual bool __n6c3a724f2ddcb4014f7c6c25(ref string message)
    {
        throw new NotSupportedException("hidden code: ItemContent.__n6c3a724f2ddcb4014f7c6c25");
    }

    /// <summary>
    /// Writes the item for ItemArchive.Save: the content's type, the tree header, then its own data.
    /// </summary>
    internal void WriteItem(object header)
    {
        new TextRecord(GetType().FullName).WriteText();
        new TextRecord(Convert.ToString(header)).WriteText();
        WriteText();
    }

    /// <summary>
    /// Reads one item written by WriteItem and adds it to the main window's tree.
    /// </summary>
    internal static void ReadItem()
    {
        TextRecord typeRecord = new TextRecord();
        typeRecord.ReadText();
        TextRecord headerRecord = new TextRecord();
        headerRecord.ReadText();
        ItemContent content = (ItemContent)Activator.CreateInstance(Type.GetType(StripPrefix(typeRecord.GetText()), true), true);
        content.ReadText();
        MainWindow.Current.__nc6e8901d3b90c7d5b472721b().Items.Add(new ItemEntry(StripPrefix(headerRecord.GetText()), content));
    }

    // TextRecord stores its value as "./value".
    private static string StripPrefix(string text)
    {
        return text == null ? null : text.Substring(2);
    }
}
