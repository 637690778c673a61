/*
 * Iterates an aqf source element by element. Each MoveNext increments position from its starting
 * -1 and returns false once position reaches GetCount(), and Current reads odu at that position.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class AzrEnumerator : System.Collections.Generic.IEnumerator<ScalarValue>, System.Collections.IEnumerator, System.IDisposable
{
	private aqf odu;

	private NativeSize position;

	public AzrEnumerator(aqf source)
	{
		position = (NativeSize)(-1);
		odu = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public ScalarValue Current => odu[position];

	object System.Collections.IEnumerator.Current => odu[position];

	public bool MoveNext()
	{
		position += 1;
		// For an empty source, the first call already returns false.
		if ((long)position >= (long)odu.GetCount())
		{
			return false;
		}
		return true;
	}
}
