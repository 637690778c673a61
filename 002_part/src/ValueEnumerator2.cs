using System;

internal sealed partial class ValueEnumerator2 : System.Collections.Generic.IEnumerator<ByteVector2>, System.Collections.IEnumerator, System.IDisposable
{
	private ValueSource nsi;

	private NativeSize column;

	private NativeSize row;

	/// <summary>
	/// Column starts at -1 so that the first MoveNext lands on (0, 0).
	/// </summary>
	public ValueEnumerator2(ValueSource source)
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		nsi = source;
	}

	void System.IDisposable.Dispose()
	{
	}

	public void Reset()
	{
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public ByteVector2 Current => nsi[column, row];

	object System.Collections.IEnumerator.Current => nsi[column, row];

	/// <summary>
	/// Row-major walk: column wraps at nsi.GetWidth() and then row advances.
	/// </summary>
	public bool MoveNext()
	{
		column += (NativeSize)1;
		if (column >= nsi.GetWidth())
		{
			column = (NativeSize)0;
			row += (NativeSize)1;
		}
		// The row bound from nsi.GetHeight() is the only stop condition. Later calls keep returning
		// false.
		if (row >= nsi.GetHeight())
		{
			return false;
		}
		return true;
	}
}
