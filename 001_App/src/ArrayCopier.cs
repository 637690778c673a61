/// <summary>
/// LZJB, ZFS's original compression: DecodeLzjb decodes it.
/// </summary>
internal static class ArrayCopier
{
	/// <summary>
	/// Decodes at most sourceLength bytes of source from start into the first targetLength bytes of
	/// target; returns the bytes written, or -1 on a back-reference before the output's start.
	/// </summary>
	internal static int DecodeLzjb(byte[] source, int start, byte[] target, int sourceLength, int targetLength)
	{
		int src = start;
		int sourceEnd = start + sourceLength;
		int dst = 0;
		int copyMask = 128;
		int copyMap = 0;
		while (dst < targetLength)
		{
			copyMask <<= 1;
			if (copyMask == 256)
			{
				copyMask = 1;
				if (src >= sourceEnd)
					break;
				copyMap = source[src++];
			}
			if ((copyMap & copyMask) != 0)
			{
				if (src + 1 >= sourceEnd)
					break;
				int matchLength = (source[src] >> 2) + 3;
				int matchOffset = ((source[src] << 8) | source[src + 1]) & 1023;
				src += 2;
				int copy = dst - matchOffset;
				if (copy < 0)
					return -1;
				while (--matchLength >= 0 && dst < targetLength)
					target[dst++] = target[copy++];
			}
			else
			{
				if (src >= sourceEnd)
					break;
				target[dst++] = source[src++];
			}
		}
		return dst;
	}
}
