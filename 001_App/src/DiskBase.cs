/// <summary>
/// A disk or disk image the scan reads (minimal: only what the checksum scan uses): its length, a
/// test for ranges known to be empty, and a raw read into a buffer.
/// </summary>
internal abstract class DiskBase
{
	/// <summary>Length in bytes.</summary>
	internal abstract long __nec427c2c4bbc82c9853bd191();

	/// <summary>True when the range is known to hold nothing, so it need not be read.</summary>
	internal virtual bool __n827acedbdd044256b03fea34(long offset, long count)
	{
		return false;
	}

	/// <summary>Reads count bytes at offset into buffer[bufferOffset]; false on a failed read.</summary>
	internal abstract bool edj(long offset, byte[] buffer, long count, int bufferOffset, int flags);
}
