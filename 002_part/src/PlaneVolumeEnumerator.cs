/*
 * Iterates a PlaneSource as a row-major stack of layers and exposes each FloatVector4 through
 * Current, keeping the position in three NativeSize counters.
 */
using System;

internal sealed partial class PlaneVolumeEnumerator : System.Collections.Generic.IEnumerator<FloatVector4>, System.Collections.IEnumerator, System.IDisposable
{
	private PlaneSource noq;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	public PlaneVolumeEnumerator(PlaneSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		noq = source;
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
	/// Reads the source at the stored position on every access, so the value reflects the source at
	/// read time rather than at the last MoveNext.
	/// </summary>
	public FloatVector4 Current => noq[column, row, layer];

	object System.Collections.IEnumerator.Current => noq[column, row, layer];

	/// <summary>
	/// Width 4, height 3 and depth 1 yield twelve true results before the first false.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= noq.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
			if (row >= noq.GetHeight())
			{
				row = (NativeSize)0;
				layer += (NativeSize)1;
			}
		}
		// Ends once layer reaches noq.GetDepth().
		if (layer >= noq.GetDepth())
		{
			return false;
		}
		return true;
	}
}
