using System;

internal sealed partial class CellPairEnumerator : System.Collections.Generic.IEnumerator<ComplexNumber>, System.Collections.IEnumerator, System.IDisposable
{
	private CellPairSource nrf;

	private NativeSize column;

	private NativeSize row;

	/// <summary>
	/// Column starts at -1 so that the first MoveNext yields (0, 0).
	/// </summary>
	public CellPairEnumerator(CellPairSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		nrf = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public ComplexNumber Current => nrf[column, row];

	object System.Collections.IEnumerator.Current => nrf[column, row];

	/// <summary>
	/// Row-major walk: column wraps at nrf.GetWidth() and then row advances.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= nrf.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
		}
		// Stops once row reaches nrf.GetHeight(). The enumerator remains ended until Reset.
		if (row >= nrf.GetHeight())
		{
			return false;
		}
		return true;
	}
}
