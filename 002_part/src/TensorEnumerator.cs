/*
 * Yields the LongScalar values of a TensorSource one by one, column first, then row, then layer.
 * After Reset the walk starts again from the beginning.
 */
using System;

internal sealed partial class TensorEnumerator : System.Collections.Generic.IEnumerator<LongScalar>, System.Collections.IEnumerator, System.IDisposable
{
	/// <summary>
	/// Supplies both the bounds and the values, and is indexed as [column, row, layer].
	/// </summary>
	private TensorSource nna;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	public TensorEnumerator(TensorSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		nna = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
	}

	public LongScalar Current => nna[column, row, layer];

	object System.Collections.IEnumerator.Current => nna[column, row, layer];

	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= nna.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
			// When row reaches height it returns to 0 and layer advances; with width 2 and height
			// 2, position (1,1,0) moves to (0,0,1).
			if (row >= nna.GetHeight())
			{
				row = (NativeSize)0;
				layer += (NativeSize)1;
			}
		}
		// Stops once layer reaches nna.GetDepth(). The enumerator stays ended until Reset.
		if (layer >= nna.GetDepth())
		{
			return false;
		}
		return true;
	}
}
