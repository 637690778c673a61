/*
 * Generic by-index enumerator over a MarshalledArray of structs. Position begins at -1 through its
 * field initializer, MoveNext increments it and returns false once it reaches GetCount(), and
 * Current reads source[position] without a bounds check of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed class StructEnumerator<T> : System.Collections.Generic.IEnumerator<T>, System.Collections.IEnumerator, System.IDisposable where T : struct
{
	private MarshalledArray<T> source;

	private NativeSize position = (NativeSize)(-1);

	public StructEnumerator(MarshalledArray<T> source)
	{
		this.source = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public T Current => source[position];

	object System.Collections.IEnumerator.Current => source[position];

	public bool MoveNext()
	{
		position += 1;
		if ((long)position >= (long)source.GetCount())
		{
			return false;
		}
		return true;
	}
}
