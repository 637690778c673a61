/*
 * Iterates a Vector2DArray by index. Position begins at -1, so the first MoveNext lands on element
 * 0, and Reset returns to -1 so the walk can start again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class AzqEnumerator : System.Collections.Generic.IEnumerator<Vector2D>, System.Collections.IEnumerator, System.IDisposable
{
	private Vector2DArray oev;

	private NativeSize position;

	public AzqEnumerator(Vector2DArray source)
	{
		position = (NativeSize)(-1);
		oev = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		position = (NativeSize)(-1);
	}

	public Vector2D Current => oev[position];

	object System.Collections.IEnumerator.Current => oev[position];

	public bool MoveNext()
	{
		// Current is only meaningful after this returned true, since it performs no bounds check
		// of its own.
		position += 1;
		if ((long)position >= (long)oev.GetCount())
		{
			return false;
		}
		return true;
	}
}
