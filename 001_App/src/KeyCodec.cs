using System;

/// <summary>
/// Turns a ZAP value holding a key into a KeyEntry.
/// </summary>
internal static class KeyCodec
{
	internal static KeyEntry Decode(byte[] value, int length)
	{
		byte[] data = new byte[length];
		Buffer.BlockCopy(value, 0, data, 0, length);
		return new KeyEntry { kud = data };
	}
}
