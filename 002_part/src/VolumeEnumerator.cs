using System;

internal sealed partial class VolumeEnumerator : System.Collections.Generic.IEnumerator<Cell2>, System.Collections.IEnumerator, System.IDisposable
{
	private VolumeSource nlf;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	/// <summary>
	/// Starts with column at -1, so the first MoveNext lands on (0, 0, 0) before Current is read.
	/// </summary>
	public VolumeEnumerator(VolumeSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		nlf = source;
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

	/// <summary>
	/// Reads the element at the current column, row and layer. It is only meaningful after MoveNext
	/// has returned true.
	/// </summary>
	public Cell2 Current => nlf[column, row, layer];

	object System.Collections.IEnumerator.Current => nlf[column, row, layer];

	/// <summary>
	/// Walks columns fastest, then rows, then layers. For example, with bounds 2, 2 and 1 the order
	/// is (0,0,0), (1,0,0), (0,1,0), (1,1,0).
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		// Column wraps to zero once it reaches nlf.GetWidth(), which carries into row.
		if (column >= nlf.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
			if (row >= nlf.GetHeight())
			{
				row = (NativeSize)0;
				layer += (NativeSize)1;
			}
		}
		// Enumeration ends only when layer passes nlf.GetDepth(). Every later call keeps returning
		// false until Reset.
		if (layer >= nlf.GetDepth())
		{
			return false;
		}
		return true;
	}
}
