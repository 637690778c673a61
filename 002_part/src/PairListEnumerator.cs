using System;

internal sealed partial class PairListEnumerator : System.Collections.Generic.IEnumerator<Column>, System.Collections.IEnumerator, System.IDisposable
{
	private PairListSource npe;

	private NativeSize column;

	private NativeSize row;

	/// <summary>
	/// Column starts at -1 so that the first MoveNext lands on (0, 0).
	/// </summary>
	public PairListEnumerator(PairListSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		npe = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public Column Current => npe[column, row];

	object System.Collections.IEnumerator.Current => npe[column, row];

	/// <summary>
	/// Column varies fastest and wraps at npe.GetWidth(). Each wrap advances row by one.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= npe.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
		}
		// The row bound from npe.GetHeight() is the only stop condition.
		if (row >= npe.GetHeight())
		{
			return false;
		}
		return true;
	}
}
