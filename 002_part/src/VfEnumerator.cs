/*
 * Iterates a ByteVector4Array by index. Position starts before element 0, each MoveNext steps it
 * forward and says whether it is still below GetCount(), and Current returns the element there.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class VfEnumerator : System.Collections.Generic.IEnumerator<ByteVector4>, System.Collections.IEnumerator, System.IDisposable
{
	private ByteVector4Array ocu;

	private NativeSize position;

	public VfEnumerator(ByteVector4Array source)
	{
		position = (NativeSize)(-1);
		ocu = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public ByteVector4 Current => ocu[position];

	object System.Collections.IEnumerator.Current => ocu[position];

	public bool MoveNext()
	{
		position += 1;
		// On an empty array the first call returns false, and Current should then not be read.
		if ((long)position >= (long)ocu.GetCount())
		{
			return false;
		}
		return true;
	}
}
