using System;

/// <summary>
/// A BlockCache's settings, also the key KeyedItemCache shares caches by: equal settings give the
/// same cache.
/// </summary>
internal sealed class CacheKey : IEquatable<CacheKey>
{
	private readonly int blockSize;

	private readonly int slotCount;

	private readonly int pruneThreshold;

	private readonly int keepAliveCount;

	public CacheKey(int blockSize, int slotCount, int pruneThreshold, int keepAliveCount)
	{
		this.blockSize = blockSize;
		this.slotCount = slotCount;
		this.pruneThreshold = pruneThreshold;
		this.keepAliveCount = keepAliveCount;
	}

	/// <summary>Bytes per block.</summary>
	public int GetBlockSize()
	{
		return blockSize;
	}

	/// <summary>Number of strongly held slots.</summary>
	public int GetSlotCount()
	{
		return slotCount;
	}

	/// <summary>Weak-entry count at which the first prune runs.</summary>
	public int GetPruneThreshold()
	{
		return pruneThreshold;
	}

	/// <summary>Length of the keep-alive ring.</summary>
	public int GetKeepAliveCount()
	{
		return keepAliveCount;
	}

	public bool Equals(CacheKey other)
	{
		return other != null && other.blockSize == blockSize && other.slotCount == slotCount && other.pruneThreshold == pruneThreshold && other.keepAliveCount == keepAliveCount;
	}

	public override bool Equals(object obj)
	{
		return Equals(obj as CacheKey);
	}

	public override int GetHashCode()
	{
		return ((blockSize * 31 + slotCount) * 31 + pruneThreshold) * 31 + keepAliveCount;
	}
}
