/// <summary>
/// One disk's slot of a GPU hash pass: the 144 MiB read window (kya), the disk offset it was read
/// from (kyg/kyh), how many of its bytes are usable (kyc/kyd), its stripe (kxu) and the hash arrays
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

	internal byte[] kya()
	{
		return window;
	}

	internal long kyc()
	{
		return usable;
	}

	internal void kyd(long count)
	{
		usable = count;
	}

	internal long kyg()
	{
		return baseOffset;
	}

	internal void kyh(long offset)
	{
		baseOffset = offset;
	}
}
