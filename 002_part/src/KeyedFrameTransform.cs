using System;

/// <summary>
/// Base of PrefixedBuffer: a byte transform keyed by the bytes and the seed it is built with, plus
/// the frame rules PrefixedBuffer reads with (a 4-byte little-endian length prefix in front of the
/// payload). The keyed transform itself is not in the program.
/// </summary>
internal class KeyedFrameTransform
{
	private readonly byte[] data;

	private readonly long value;

	public KeyedFrameTransform(byte[] data, long value)
	{
		this.data = data;
		this.value = value;
	}

	/// <summary>
	/// The keyed transform of a whole buffer from position 0. PrefixedBuffer decodes the header alone
	/// and then the whole frame, so the first 4 bytes come out the same either way. Its key schedule
	/// and constants appear nowhere in the program, so it throws.
	/// </summary>
	public byte[] Transform(byte[] buffer, bool flag)
	{
		throw new NotSupportedException("KeyedFrameTransform.Transform: the keyed frame transform (key schedule from the bytes and seed) is not in the program.");
	}

	/// <summary>
	/// Reads the little-endian 32-bit length prefix at offset.
	/// </summary>
	public static int ReadLengthPrefix(byte[] buffer, int offset)
	{
		return BitConverter.ToInt32(buffer, offset);
	}

	/// <summary>
	/// Frame length for a payload: the 4-byte prefix plus the payload. Lengths near int.MaxValue wrap
	/// round to negative, which PrefixedBuffer rejects.
	/// </summary>
	public static int GetFrameLength(int payloadLength)
	{
		return unchecked(payloadLength + 4);
	}
}
