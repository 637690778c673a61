/*
 * Hands out one shared BlockCache per CacheKey, building it on first request and returning the
 * same instance afterward; the dictionary is created lazily, and every lookup and insert happens
 * under one lock.
 */
using System;
using System.Collections.Generic;
internal sealed class KeyedItemCache
{
	private Dictionary<CacheKey, BlockCache> items;

	private object syncRoot = new object();

	public KeyedItemCache()
	{
	}

	internal BlockCache GetOrCreate(CacheKey key)
	{
		if (key == null)
		{
			throw new ArgumentNullException();
		}
		bool lockTaken = false;
		try
		{
			System.Threading.Monitor.Enter(syncRoot, ref lockTaken);

			if (items == null)
			{
				items = new Dictionary<CacheKey, BlockCache>();
			}
			BlockCache cache;
			if (!this.items.TryGetValue(key, out cache))
			{
				cache = new BlockCache(key);
				this.items[key] = cache;
			}
			return cache;
		}
		finally
		{
			if (lockTaken) System.Threading.Monitor.Exit(syncRoot);
		}
	}
}
