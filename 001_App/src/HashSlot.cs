/// <summary>
/// One disk's slot of a GPU hash pass: the 144 MiB read window (GetWindow), the disk offset it was read
/// from (GetBaseOffset/SetBaseOffset), how many of its bytes are usable (GetUsableLength/SetUsableLength), its stripe (kxu) and the hash arrays
/// handed to the GPU library (kxv, kxy).
/// </summary>
internal sealed class HashSlot
{
	public ScanState kxu = new ScanState();

	public byte[] kxv;

	public ulong[] kxy;

	private readonly byte[] window = new byte[150994944];

	private long usable;

	private long baseOffset;

	internal byte[] GetWindow()
	{
		return window;
	}

	internal long GetUsableLength()
	{
		return usable;
	}

	internal void SetUsableLength(long count)
	{
		usable = count;
	}

	internal long GetBaseOffset()
	{
		return baseOffset;
	}

	internal void SetBaseOffset(long offset)
	{
		baseOffset = offset;
	}
}
