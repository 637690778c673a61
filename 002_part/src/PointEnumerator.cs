using System;

internal sealed partial class PointEnumerator : System.Collections.Generic.IEnumerator<UInt16Vector3>, System.Collections.IEnumerator, System.IDisposable
{
	private PointSource npi;

	private NativeSize column;

	private NativeSize row;

	/// <summary>
	/// Column starts at -1 so that the first MoveNext yields index (0, 0).
	/// </summary>
	public PointEnumerator(PointSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		npi = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public UInt16Vector3 Current => npi[column, row];

	object System.Collections.IEnumerator.Current => npi[column, row];

	/// <summary>
	/// Column wraps at npi.GetWidth() into the next row. For example, bounds 2 and 2 give four steps
	/// before false.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= npi.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
		}
		// Ends when row reaches npi.GetHeight().
		if (row >= npi.GetHeight())
		{
			return false;
		}
		return true;
	}
}
