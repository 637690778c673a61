/*
 * Creates and memoizes one er per aa key, allocating the dictionary on first use. All access is
 * serialized by one lock, so concurrent callers asking for the same key receive the same instance.
 */
using System.Collections.Generic;

internal sealed class ObjectCache
{
	private System.Collections.Generic.Dictionary<aa, er> cache;

	private object syncRoot = new object();

	internal er GetOrAdd(aa type)
	{
		if (type == null)
		{
			throw new System.ArgumentNullException();
		}

		object obj = syncRoot;
		System.Threading.Monitor.Enter(obj);
		try
		{
			if (cache == null)
			{
				cache = new System.Collections.Generic.Dictionary<aa, er>();
			}

			if (!cache.TryGetValue(type, out var value))
			{
				value = new er(type);
				cache[type] = value;
			}

			return value;
		}
		finally
		{
			System.Threading.Monitor.Exit(obj);
		}
	}
}
