using System;

/// <summary>
/// Used two ways: as one block held by BlockCache: its data buffer, its ID, the number of bytes it holds and when it
/// was last used (the slot with the oldest time is reused first); and as a dataset's objset record
/// found by the scan: kkm, the first checksum word of the meta-dnode's block pointer (bytes
/// 160..167 of the record), tells copies of the same objset apart.
/// </summary>
internal sealed class CacheBlock
{
	/// <summary>Data buffer (the cache's block size).</summary>
	public byte[] nvd;

	/// <summary>Block ID.</summary>
	public int nve;

	/// <summary>Number of valid bytes in the buffer.</summary>
	public int nvf;

	/// <summary>Last use; default for a slot never used.</summary>
	public DateTime nvg;

	public ulong kkm;

	public byte[] Record;

	public CacheBlock()
	{
	}

	/// <summary>
	/// Takes the 1024-byte objset record at offset; null when fewer bytes are left or the
	/// meta-dnode's block pointer has no checksum.
	/// </summary>
	internal static CacheBlock klr(byte[] data, int offset, int length, bool copy, object parent, object source)
	{
		if (length < 1024 || offset + 1024 > data.Length)
			return null;
		ulong key = BitConverter.ToUInt64(data, offset + 160);
		if (key == 0uL)
			return null;
		byte[] record = new byte[1024];
		Buffer.BlockCopy(data, offset, record, 0, 1024);
		return new CacheBlock { kkm = key, Record = record };
	}
}
