/*
 * Enumerates a MatrixSource's UInt2Vector elements over width, height and depth, with column
 * changing fastest, then row, then layer.
 */
using System;

internal sealed partial class MatrixVolumeEnumerator : System.Collections.Generic.IEnumerator<UInt2Vector>, System.Collections.IEnumerator, System.IDisposable
{
	private MatrixSource nmg;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	public MatrixVolumeEnumerator(MatrixSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		nmg = source;
	}

	/// <summary>
	/// Empty because the enumerator only reads the source and holds nothing else; the source itself
	/// is not disposed here.
	/// </summary>
	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
	}

	public UInt2Vector Current => nmg[column, row, layer];

	object System.Collections.IEnumerator.Current => nmg[column, row, layer];

	public bool MoveNext()
	{
		column += (NativeSize)1;
		// Width is fetched again on each call, so a source that changes size during the walk moves
		// where the wrap happens.
		if (column >= nmg.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
			if (row >= nmg.GetHeight())
			{
				row = (NativeSize)0;
				layer += (NativeSize)1;
			}
		}
		// The layer bound from nmg.GetDepth() is the only stop condition.
		if (layer >= nmg.GetDepth())
		{
			return false;
		}
		return true;
	}
}
