using System.Collections.Generic;

/// <summary>
/// A dictionary for one shard of keys, made for a given number of shard bits (minimal: only what
/// the checksum scan uses).
/// </summary>
internal sealed class ShardedDictionary<TKey, TValue> : Dictionary<TKey, TValue>
{
	internal readonly int ShardBits;

	internal ShardedDictionary(int shardBits)
	{
		ShardBits = shardBits;
	}
}
