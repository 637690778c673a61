using System;
using System.IO;
using System.IO.Compression;

/// <summary>
/// zlib (gzip-N compression in ZFS): kua flags every two-byte value, read little-endian as the code
/// reads it, that is a valid zlib header (deflate, window up to 32K, no preset dictionary, header
/// divisible by 31); Inflate inflates a zlib stream.
/// </summary>
internal static class ZlibDecoder
{
	internal static readonly bool[] kua = BuildHeaderTable();

	private static bool[] BuildHeaderTable()
	{
		bool[] table = new bool[65536];
		for (int cmf = 0; cmf < 256; cmf++)
		{
			if ((cmf & 15) != 8 || (cmf >> 4) > 7)
				continue;
			for (int flg = 0; flg < 256; flg++)
			{
				if ((flg & 32) != 0 || ((cmf << 8) | flg) % 31 != 0)
					continue;
				table[cmf | (flg << 8)] = true;
			}
		}
		return table;
	}

	/// <summary>
	/// Inflates the zlib stream at source[start] into target, at most maxOutput bytes; returns the
	/// number of bytes produced, or -1 when the stream is damaged before any output.
	/// </summary>
	internal static long Inflate(byte[] source, int start, byte[] target, int maxOutput, bool checkTrailer)
	{
		int limit = Math.Min(maxOutput, target.Length);
		long produced = 0L;
		try
		{
			using (MemoryStream input = new MemoryStream(source, start + 2, source.Length - start - 2, false))
			using (DeflateStream inflater = new DeflateStream(input, CompressionMode.Decompress))
			{
				while (produced < limit)
				{
					int read = inflater.Read(target, (int)produced, (int)(limit - produced));
					if (read <= 0)
						break;
					produced += read;
				}
			}
		}
		catch (Exception)
		{
			if (produced == 0L)
				return -1L;
		}
		return produced;
	}
}
