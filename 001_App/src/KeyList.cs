using System.Collections.Generic;

/// <summary>
/// The keys found so far: count (eiv), add (eiw) and index.
/// </summary>
internal sealed class KeyList
{
	private readonly List<KeyEntry> items = new List<KeyEntry>();

	internal int eiv()
	{
		return items.Count;
	}

	internal void eiw(KeyEntry entry)
	{
		items.Add(entry);
	}

	internal KeyEntry this[int index]
	{
		get { return items[index]; }
	}
}
