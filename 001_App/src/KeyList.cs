using System.Collections.Generic;

/// <summary>
/// The keys found so far: count (Count), add (Add) and index.
/// </summary>
internal sealed class KeyList
{
	private readonly List<KeyEntry> items = new List<KeyEntry>();

	internal int Count()
	{
		return items.Count;
	}

	internal void Add(KeyEntry entry)
	{
		items.Add(entry);
	}

	internal KeyEntry this[int index]
	{
		get { return items[index]; }
	}
}
