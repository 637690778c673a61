/*
 * Steps through a GridSource cell by cell in column, row, layer order and returns each UShortValue
 * through Current. Reset restores the starting position so the walk can repeat.
 */
using System;

internal sealed partial class GridVolumeEnumerator : System.Collections.Generic.IEnumerator<UShortValue>, System.Collections.IEnumerator, System.IDisposable
{
	private GridSource nlk;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	public GridVolumeEnumerator(GridSource source)
	{
		// Starting one before column zero lets the first MoveNext land on (0,0,0).
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		nlk = source;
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

	public UShortValue Current => nlk[column, row, layer];

	object System.Collections.IEnumerator.Current => nlk[column, row, layer];

	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= nlk.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
			// Row wraps the same way column does and carries into layer, so width 3 and height 2
			// give six cells per layer.
			if (row >= nlk.GetHeight())
			{
				row = (NativeSize)0;
				layer += (NativeSize)1;
			}
		}
		// Once layer reaches nlk.GetDepth(), every call returns false until Reset.
		if (layer >= nlk.GetDepth())
		{
			return false;
		}
		return true;
	}
}
