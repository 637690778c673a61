/// <summary>
/// A ByteSource that holds a start and an end integer set through plain accessors; its ReadByte
/// always returns 3, whatever those hold.
/// </summary>
internal sealed class RangeSettings : ByteSource
{
	private int rangeStart;

	private int rangeEnd;

	public RangeSettings()
	{
	}

	public int GetRangeStart()
	{
		return rangeStart;
	}

	public void SetRangeStart(int value)
	{
		rangeStart = value;
	}

	public int GetRangeEnd()
	{
		return rangeEnd;
	}

	public void SetRangeEnd(int value)
	{
		rangeEnd = value;
	}

	public override byte ReadByte() => 3;
}
