using System;

internal sealed partial class PairEnumerator : System.Collections.Generic.IEnumerator<Segment>, System.Collections.IEnumerator, System.IDisposable
{
	private PairSource npa;

	private NativeSize column;

	private NativeSize row;

	/// <summary>
	/// Column starts at -1 so that the first MoveNext yields (0, 0).
	/// </summary>
	public PairEnumerator(PairSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		npa = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public Segment Current => npa[column, row];

	object System.Collections.IEnumerator.Current => npa[column, row];

	/// <summary>
	/// Row-major walk: column wraps at npa.GetWidth() and then advances row. Bounds 3 and 2 give six
	/// elements.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= npa.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
		}
		// Stops once row reaches npa.GetHeight(). Later calls keep returning false until Reset.
		if (row >= npa.GetHeight())
		{
			return false;
		}
		return true;
	}
}
