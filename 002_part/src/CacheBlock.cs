using System;

/// <summary>
/// One block held by BlockCache: its data buffer, its ID, the number of bytes it holds and when it
/// was last used (the slot with the oldest time is reused first).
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
}
