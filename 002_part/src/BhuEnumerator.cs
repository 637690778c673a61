/*
 * Iterates an Int32Vector3Array by index. MoveNext moves the position forward from -1, Current
 * returns the element stored there, Reset rewinds to -1, and Dispose releases nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class BhuEnumerator : System.Collections.Generic.IEnumerator<Int32Vector3>, System.Collections.IEnumerator, System.IDisposable
{
	private Int32Vector3Array ocr;

	private NativeSize position;

	public BhuEnumerator(Int32Vector3Array source)
	{
		position = (NativeSize)(-1);
		ocr = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public Int32Vector3 Current => ocr[position];

	object System.Collections.IEnumerator.Current => ocr[position];

	public bool MoveNext()
	{
		// With a count of 2, the calls return true at positions 0 and 1, then false at 2.
		position += 1;
		if ((long)position >= (long)ocr.GetCount())
		{
			return false;
		}
		return true;
	}
}
