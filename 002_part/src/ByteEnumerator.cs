/*
 * Iterates the bytes of an aqn source by index. Position starts before the first element at -1,
 * and MoveNext advances it and compares it with GetCount() to decide whether another byte is
 * available.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class ByteEnumerator : System.Collections.Generic.IEnumerator<byte>, System.Collections.IEnumerator, System.IDisposable
{
	private aqn oes;

	private NativeSize position;

	public ByteEnumerator(aqn source)
	{
		position = (NativeSize)(-1);
		oes = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public byte Current => oes[position];

	object System.Collections.IEnumerator.Current => oes[position];

	public bool MoveNext()
	{
		position += 1;
		// Both sides are widened to long before comparing; an empty source ends at once.
		if ((long)position >= (long)oes.GetCount())
		{
			return false;
		}
		return true;
	}
}
