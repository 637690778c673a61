using K4os.Compression.LZ4;

/// <summary>
/// Decodes ZFS's LZ4 blocks: a four-byte big-endian length, then a raw LZ4 block of that length.
/// </summary>
internal static class ZfsBlockDecoder
{
	/// <summary>
	/// Decodes compressedLength bytes of source from inputIndex into target (at most maxOutput
	/// bytes). On return inputIndex is past the input and produced holds the bytes written, or 0
	/// when the input is not a valid LZ4 block.
	/// </summary>
	internal static void DecodeLz4(byte[] source, byte[] target, ref int inputIndex, ref int produced, int compressedLength, int maxOutput)
	{
		produced = 0;
		if (compressedLength <= 0 || inputIndex < 0 || (long)inputIndex + compressedLength > source.Length)
			return;
		int written;
		try
		{
			written = LZ4Codec.Decode(source, inputIndex, compressedLength, target, 0, System.Math.Min(maxOutput, target.Length));
		}
		catch (System.Exception)
		{
			written = -1;
		}
		inputIndex += compressedLength;
		if (written > 0)
			produced = written;
	}
}
