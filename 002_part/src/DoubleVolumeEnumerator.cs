/*
 * Walks a DoubleSource's three-dimensional extent in column, row, layer order, with column
 * changing fastest, and yields each double through Current.
 */
using System;

internal sealed partial class DoubleVolumeEnumerator : System.Collections.Generic.IEnumerator<double>, System.Collections.IEnumerator, System.IDisposable
{
	private DoubleSource nol;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	public DoubleVolumeEnumerator(DoubleSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		nol = source;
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

	public double Current => nol[column, row, layer];

	object System.Collections.IEnumerator.Current => nol[column, row, layer];

	/// <summary>
	/// Bounds are read again from the source on every call. With width 2, height 1 and depth 2, the
	/// calls return true four times, visiting (0,0,0), (1,0,0), (0,0,1) and (1,0,1), and then
	/// return false.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= nol.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
			if (row >= nol.GetHeight())
			{
				row = (NativeSize)0;
				layer += (NativeSize)1;
			}
		}
		if (layer >= nol.GetDepth())
		{
			return false;
		}
		return true;
	}
}
