using System;

internal sealed partial class SlotEnumerator : System.Collections.Generic.IEnumerator<UInt32Vector4>, System.Collections.IEnumerator, System.IDisposable
{
	private SlotSource nrj;

	private NativeSize column;

	private NativeSize row;

	/// <summary>
	/// Column starts at -1 so that the first MoveNext lands on (0, 0).
	/// </summary>
	public SlotEnumerator(SlotSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		nrj = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public UInt32Vector4 Current => nrj[column, row];

	object System.Collections.IEnumerator.Current => nrj[column, row];

	/// <summary>
	/// Column varies fastest and wraps at nrj.GetWidth() into the next row.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= nrj.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
		}
		// Only the row bound from nrj.GetHeight() ends the walk.
		if (row >= nrj.GetHeight())
		{
			return false;
		}
		return true;
	}
}
