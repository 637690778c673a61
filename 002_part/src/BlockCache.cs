/*
 * Keeps two independent caches, each set up on first use. The first is a fixed array of reusable
 * CacheBlock slots found through a map keyed by each block's nve value. Every copy stamps nvg with
 * the current UTC time, so Store can evict the slot with the oldest stamp. The second maps ids to
 * weakly referenced CachedBlock byte entries. A small ring of strong references keeps recently
 * used entries alive. syncRoot guards the slots and weakLock guards the weak map.
 */
using System;
using System.Collections.Generic;

internal sealed partial class BlockCache {
	private CacheBlock[] slots;

	private Dictionary<int, CacheBlock> index;

	/// <summary>
	/// Because the field is volatile, a caller that reads true without the lock also sees every
	/// field assigned before it.
	/// </summary>
	private volatile bool initialized;

	private CacheKey config;

	/// <summary>
	/// A collected entry stays here as a dead reference until PruneWeakEntries rebuilds the map.
	/// </summary>
	private Dictionary<int, WeakReference> weakEntries;

	private object weakLock;

	private int weakPruneThreshold;

	private object[] keepAlive;

	private int keepAliveIndex;

	private readonly object syncRoot = new object();

	public BlockCache(CacheKey config) {
		this.config = config;
	}

	/// <summary>
	/// Repeating the test under the lock stops two first callers from both building the slots. The
	/// flag is set last, so no one sees it true before all the fields exist.
	/// </summary>
	private void EnsureInitialized() {
		if (initialized)
			return;

		lock (syncRoot)
		{
			if (initialized)
				return;

			slots = new CacheBlock[config.GetSlotCount()];
			for (int i = 0; i < config.GetSlotCount(); i++)
			{
				slots[i] = new CacheBlock();
			}
			index = new Dictionary<int, CacheBlock>();
			weakEntries = new Dictionary<int, WeakReference>();
			weakLock = new object();
			weakPruneThreshold = config.GetPruneThreshold();
			keepAlive = new object[config.GetKeepAliveCount()];
			initialized = true;
		}
	}

	public void Store(CacheBlock block) {
		EnsureInitialized();
		CacheBlock slot;
		lock (syncRoot)
		{
			// On a hit, only the stamp is refreshed. The cached bytes keep their old contents.
			if (index.TryGetValue(block.nve, out slot) && slot != null)
			{
				slot.nvg = block.nvg;
				return;
			}

			// Because CopyBlock stamps on every read and write, the smallest nvg marks the least
			// recently used slot. With stamps 5, 2 and 9, slot 1 is chosen.
			int oldest = 0;
			DateTime oldestTime = slots[0].nvg;
			for (int i = 1; i < config.GetSlotCount(); i++)
			{
				if (slots[i].nvg < oldestTime)
				{
					oldest = i;
					oldestTime = slots[i].nvg;
				}
			}

			slot = slots[oldest];
			// A slot with no buffer has never held a block, so there is no old key to drop.
			// Otherwise the old key is left mapped to null, not removed.
			if (slot.nvd == null)
			{
				slot.nvd = new byte[config.GetBlockSize()];
			}
			else
			{
				index[slot.nve] = null;
			}

			CopyBlock(block, slot);
			index[slot.nve] = slot;
			// Each eviction leaves a null marker behind. When the map holds more keys than twice
			// the slot count (9 keys for 4 slots, say), the markers are swept out.
			if (index.Count > config.GetSlotCount() * 2)
			{
				RemoveEmptyEntries();
			}
		}
	}

	private void RemoveEmptyEntries() {
		Dictionary<int, CacheBlock> entries = index;
		List<int> emptyKeys = new List<int>();
		foreach (KeyValuePair<int, CacheBlock> entry in entries)
		{
			if (entry.Value == null)
			{
				emptyKeys.Add(entry.Key);
			}
		}
		foreach (int key in emptyKeys)
		{
			entries.Remove(key);
		}
	}

	/// <summary>
	/// target must already own a buffer of at least the block size. A hit also restamps the cached
	/// slot, which shields it from eviction.
	/// </summary>
	public bool TryGet(int id, ref CacheBlock target) {
		if (!initialized)
			return false;

		lock (syncRoot)
		{
			CacheBlock found;
			if (index.TryGetValue(id, out found) && found != null)
			{
				CopyBlock(found, target);
				return true;
			}
		}
		return false;
	}

	private void CopyBlock(CacheBlock source, CacheBlock target) {
		source.nvg = DateTime.UtcNow;
		target.nve = source.nve;
		target.nvf = source.nvf;
		target.nvg = source.nvg;
		Buffer.BlockCopy(source.nvd, 0, target.nvd, 0, config.GetBlockSize());
	}

	/// <summary>
	/// A repeated item keeps its place and a new one overwrites the oldest. With three places, A,
	/// B, C then D replaces A.
	/// </summary>
	private void KeepAlive(object item) {
		for (int i = 0; i < keepAlive.Length; i++)
		{
			if (keepAlive[i] == item)
				return;
		}
		keepAlive[keepAliveIndex] = item;
		keepAliveIndex++;
		if (keepAliveIndex == keepAlive.Length)
		{
			keepAliveIndex = 0;
		}
	}

	private void PruneWeakEntries() {
		if (weakEntries.Count >= weakPruneThreshold)
		{
			Dictionary<int, WeakReference> alive = new Dictionary<int, WeakReference>();
			foreach (KeyValuePair<int, WeakReference> entry in weakEntries)
			{
				if (entry.Value.IsAlive)
				{
					alive.Add(entry.Key, entry.Value);
				}
			}
			weakEntries = alive;
			// Next prune comes at twice the live count, but never below 10. So 3 survivors give 10
			// and 8 give 16.
			weakPruneThreshold = Math.Max(alive.Count * 2, 10);
		}
	}

	public void WriteBytes(int id, byte[] buffer, int offset, int count, bool complete) {
		EnsureInitialized();
		lock (weakLock)
		{
			WeakReference reference;
			CachedBlock entry;
			if (weakEntries.TryGetValue(id, out reference))
			{
				entry = reference.Target as CachedBlock;
				if (entry != null)
				{
					// A live entry is only touched when the new count exceeds its stored length.
					if (entry.Data.Length < count)
					{
						entry.jzj(buffer, offset, count, complete);
					}
					KeepAlive(entry);
					return;
				}
			}
			PruneWeakEntries();
			entry = new CachedBlock(buffer, offset, count, complete);
			weakEntries[id] = new WeakReference(entry);
			KeepAlive(entry);
		}
	}

	public bool ReadBytes(int id, byte[] buffer, int offset, int count, out int read) {
		read = 0;
		if (!initialized)
			return false;

		lock (weakLock)
		{
			WeakReference reference;
			if (!weakEntries.TryGetValue(id, out reference))
				return false;

			CachedBlock entry = reference.Target as CachedBlock;
			if (entry == null)
				return false;

			int available = entry.Data.Length;
			read = count;
			// Fewer stored bytes than requested still counts as a hit, but only if the entry is
			// complete. In that case read shrinks: 100 asked with 60 stored gives 60.
			if (available < count)
			{
				if (!entry.IsComplete)
					return false;
				read = available;
			}
			Buffer.BlockCopy(entry.Data, 0, buffer, offset, read);
			KeepAlive(entry);
			return true;
		}
	}

	private sealed partial class CachedBlock {
		public byte[] Data;

		public bool IsComplete;

		public CachedBlock() {
		}

		public CachedBlock(byte[] buffer, int offset, int count, bool complete) {
			jzj(buffer, offset, count, complete);
		}
	}
}
