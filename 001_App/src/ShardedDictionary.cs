using System.Collections.Generic;

/// <summary>
/// One shard of a key space split by key bits: a dictionary that knows how many low key bits
/// (shard index width plus shift) select it.
/// </summary>
internal sealed class ShardedDictionary<TKey, TValue> : Dictionary<TKey, TValue>
{
    private readonly int shardBits;

    public ShardedDictionary(int shardBits)
    {
        this.shardBits = shardBits;
    }

    internal int ShardBits
    {
        get { return shardBits; }
    }
}
