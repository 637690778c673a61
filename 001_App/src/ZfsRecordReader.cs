using System;
using ZstdSharp;

/// <summary>
/// Decodes ZFS's zstd blocks: a big-endian compressed length, a big-endian word whose low 24 bits
/// are the zstd version and high 8 bits the level, then the zstd frame.
/// </summary>
internal static class ZfsRecordReader
{
	/// <summary>
	/// Returns the number of bytes written into target (at most maxOutput), or -1 when the frame
	/// does not decode.
	/// </summary>
	internal static long DecodeZstd(byte[] source, int start, byte[] target, int maxOutput, bool checkVersion)
	{
		long length = ((long)source[start] << 24) | ((long)source[start + 1] << 16) | ((long)source[start + 2] << 8) | source[start + 3];
		if (length <= 0L || start + 8L + length > source.Length)
			return -1L;
		try
		{
			using (Decompressor decompressor = new Decompressor())
			{
				return decompressor.Unwrap(new ReadOnlySpan<byte>(source, start + 8, (int)length), new Span<byte>(target, 0, Math.Min(maxOutput, target.Length)));
			}
		}
		catch (Exception)
		{
			return -1L;
		}
	}
}
