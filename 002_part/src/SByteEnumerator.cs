using System;

internal sealed partial class SByteEnumerator : System.Collections.Generic.IEnumerator<sbyte>, System.Collections.IEnumerator, System.IDisposable
{
	private SByteSource nse;

	private NativeSize column;

	private NativeSize row;

	/// <summary>
	/// Column starts at -1 so that the first MoveNext yields (0, 0).
	/// </summary>
	public SByteEnumerator(SByteSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		nse = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public sbyte Current => nse[column, row];

	object System.Collections.IEnumerator.Current => nse[column, row];

	/// <summary>
	/// Column wraps at nse.GetWidth() and carries into row. Bounds 4 and 1 give four elements.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= nse.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
		}
		// Ends once row reaches nse.GetHeight().
		if (row >= nse.GetHeight())
		{
			return false;
		}
		return true;
	}
}
