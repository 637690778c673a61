/*
 * Iterates a ULongValueArray by index. Position starts at -1, each MoveNext advances it and
 * reports whether it is still below GetCount(), and Current reads the element at position.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class AkrEnumerator : System.Collections.Generic.IEnumerator<ULongValue>, System.Collections.IEnumerator, System.IDisposable
{
	private ULongValueArray ocx;

	private NativeSize position;

	public AkrEnumerator(ULongValueArray source)
	{
		position = (NativeSize)(-1);
		ocx = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public ULongValue Current => ocx[position];

	object System.Collections.IEnumerator.Current => ocx[position];

	public bool MoveNext()
	{
		// With a count of 3, the calls return true at positions 0, 1 and 2, then false at 3.
		position += 1;
		if ((long)position >= (long)ocx.GetCount())
		{
			return false;
		}
		return true;
	}
}
