/// <summary>
/// ZLE, ZFS's zero-length encoding: DecodeZle decodes it (a control byte below 64 starts a literal run of
/// control + 1 bytes, any other gives control - 63 zero bytes).
/// </summary>
internal static class SectorCopier
{
	internal static int DecodeZle(byte[] source, int start, byte[] target, int sourceLength, int targetLength)
	{
		int src = start;
		int sourceEnd = start + sourceLength;
		int dst = 0;
		while (src < sourceEnd && dst < targetLength)
		{
			int length = 1 + source[src++];
			if (length <= 64)
			{
				while (length-- != 0 && src < sourceEnd && dst < targetLength)
					target[dst++] = source[src++];
			}
			else
			{
				length -= 64;
				while (length-- != 0 && dst < targetLength)
					target[dst++] = 0;
			}
		}
		return dst;
	}
}
