using System;
using System.Text;

/// <summary>
/// Reads ZAP leaf blocks (the caller has already matched the leaf magic at byte 24): IsValidLeaf checks the
/// leaf header, ReadEntries lists its entries. A leaf of B bytes has a 48-byte header, a hash table of B/32
/// two-byte entries, then 24-byte chunks: entry chunks (type 252) pointing at chains of array
/// chunks (type 251, 21 bytes each) that hold the name and the value.
/// </summary>
internal static class BlockScanner
{
	private const ulong LeafBlockType = 0x8000000000000000uL;

	internal static bool IsValidLeaf(byte[] data, int offset, long length)
	{
		if (length < 512L || (length & (length - 1L)) != 0L || offset + length > data.Length)
			return false;
		return BitConverter.ToUInt64(data, offset) == LeafBlockType && BitConverter.ToUInt16(data, offset + 30) <= ChunkCount(length);
	}

	internal static BlockLookupResult ReadEntries(byte[] data, int offset, long length, bool valuesAsText, Encoding encoding)
	{
		BlockLookupResult result = BlockLookupResult.kfx.Take();
		int chunkCount = ChunkCount(length);
		int chunks = offset + 48 + (int)(length / 16L);
		for (int i = 0; i < chunkCount; i++)
		{
			int entry = chunks + 24 * i;
			if (data[entry] != 252)
				continue;
			int valueIntLength = data[entry + 1];
			int nameChunk = BitConverter.ToUInt16(data, entry + 4);
			int nameLength = BitConverter.ToUInt16(data, entry + 6);
			int valueChunk = BitConverter.ToUInt16(data, entry + 8);
			int valueLength = BitConverter.ToUInt16(data, entry + 10) * valueIntLength;
			byte[] name = ReadArray(data, chunks, chunkCount, nameChunk, nameLength);
			byte[] value = ReadArray(data, chunks, chunkCount, valueChunk, valueLength);
			if (name == null || value == null)
				continue;
			int textLength = name.Length;
			if (textLength > 0 && name[textLength - 1] == 0)
				textLength--;
			result.kft.Add(encoding.GetString(name, 0, textLength));
			result.kfv.Add(value);
			result.kfu.Add(value.Length);
		}
		return result;
	}

	private static int ChunkCount(long length)
	{
		return (int)((length - length / 16L) / 24L) - 2;
	}

	/// <summary>
	/// Follows a chain of array chunks from first, collecting count bytes; null on a broken chain.
	/// </summary>
	private static byte[] ReadArray(byte[] data, int chunks, int chunkCount, int first, int count)
	{
		byte[] bytes = new byte[count];
		int done = 0;
		int chunk = first;
		while (done < count)
		{
			if (chunk >= chunkCount)
				return null;
			int at = chunks + 24 * chunk;
			if (data[at] != 251)
				return null;
			int take = Math.Min(21, count - done);
			Buffer.BlockCopy(data, at + 1, bytes, done, take);
			done += take;
			chunk = BitConverter.ToUInt16(data, at + 22);
		}
		return bytes;
	}
}
