/*
 * Iterates a ShortValue2Array by index. Position starts at -1, MoveNext advances it and tests it
 * against GetCount(), Current reads oda at that position, and Reset rewinds to -1.
 */
using System.Collections;
using System.Collections.Generic;

internal sealed partial class UuEnumerator : System.Collections.Generic.IEnumerator<ShortValue2>, System.Collections.IEnumerator, System.IDisposable
{
	private ShortValue2Array oda;

	private NativeSize position;

	public UuEnumerator(ShortValue2Array source)
	{
		position = (NativeSize)(-1);
		oda = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public ShortValue2 Current => oda[position];

	object System.Collections.IEnumerator.Current => oda[position];

	public bool MoveNext()
	{
		position += 1;
		// With a count of 1, the first call returns true at position 0 and the second returns
		// false.
		if ((long)position >= (long)oda.GetCount())
		{
			return false;
		}
		return true;
	}
}
