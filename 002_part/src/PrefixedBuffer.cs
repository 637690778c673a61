/*
 * Reads and decodes length-prefixed frames with the inherited Transform. ReadFramed decodes the
 * 4-byte header alone to learn the payload length and asks GetFrameLength for the full frame size.
 * It then reads the rest, puts the raw header back in front, decodes the whole frame and returns
 * the payload bytes after the prefix. Unframe applies the same length checks to a frame already in
 * memory.
 */
using System;

internal sealed class PrefixedBuffer : KeyedFrameTransform
{
	public PrefixedBuffer(byte[] data, long value)
		: base(data, value)
	{
	}

	public byte[] ReadFramed(BaseChannel channel, BlockBase block)
	{
		byte[] header = new byte[4];
		ReadFully(channel, header, 0, new int?(header.Length));
		int payloadLength = KeyedFrameTransform.ReadLengthPrefix(this.Transform(header, false), 0);
		if (payloadLength < 0)
		{
			throw new System.IO.InvalidDataException();
		}
		int frameLength = KeyedFrameTransform.GetFrameLength(payloadLength);
		// The frame must hold the 4 header bytes plus the payload, which rejects lengths that GetFrameLength
		// maps too small.
		if (frameLength < 4 || frameLength - 4 < payloadLength)
		{
			throw new System.IO.InvalidDataException();
		}
		int remaining = frameLength - 4;
		byte[] frame = new byte[frameLength];
		ReadFully(channel, frame, 4, new int?(remaining));
		// The raw header goes back in front so that the frame is decoded as one block.
		Buffer.BlockCopy(header, 0, frame, 0, 4);
		byte[] decoded = this.Transform(frame, false);
		if (decoded == null || decoded.Length - 4 < payloadLength)
		{
			throw new System.IO.InvalidDataException();
		}
		byte[] payload = new byte[payloadLength];
		Buffer.BlockCopy(decoded, 4, payload, 0, payloadLength);
		return payload;
	}

	public byte[] Unframe(byte[] data)
	{
		byte[] decoded = this.Transform(data, false);
		int payloadLength = KeyedFrameTransform.ReadLengthPrefix(decoded, 0);
		if (payloadLength < 0 || decoded.Length - 4 < payloadLength)
		{
			throw new System.IO.InvalidDataException();
		}
		byte[] payload = new byte[payloadLength];
		Buffer.BlockCopy(decoded, 4, payload, 0, payloadLength);
		return payload;
	}

	/// <summary>
	/// Stops when hht returns zero or less, so a short stream leaves the rest of the buffer as
	/// zeros and raises no error here.
	/// </summary>
	private static void ReadFully(BaseChannel channel, byte[] buffer, int offset, int? count)
	{
		int? requested = count;
		int remaining = ((!requested.HasValue) ? (buffer.Length - offset) : requested.GetValueOrDefault());
		int read;
		while ((read = channel.hht(buffer, offset, remaining)) > 0)
		{
			offset += read;
			remaining -= read;
		}
	}
}
