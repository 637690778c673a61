using System.Collections.Concurrent;
using System.Collections.Generic;

/// <summary>
/// The entries BlockScanner.ReadEntries read from a ZAP leaf: vzq of them, each a name (kft), its value
/// bytes (kfv) and the value's length (kfu). Results are reused through the pool kfx.
/// </summary>
internal sealed class BlockLookupResult
{
	internal static readonly ResultPool kfx = new ResultPool();

	public int vzq
	{
		get { return kft.Count; }
	}

	public List<string> kft = new List<string>();

	public List<byte[]> kfv = new List<byte[]>();

	public List<int> kfu = new List<int>();

	internal sealed class ResultPool
	{
		private readonly ConcurrentBag<BlockLookupResult> free = new ConcurrentBag<BlockLookupResult>();

		/// <summary>An empty result, reused when one was handed back.</summary>
		internal BlockLookupResult Take()
		{
			BlockLookupResult result;
			if (!free.TryTake(out result))
				result = new BlockLookupResult();
			return result;
		}

		/// <summary>Hands a result back for reuse.</summary>
		internal void Return(BlockLookupResult result)
		{
			result.kft.Clear();
			result.kfv.Clear();
			result.kfu.Clear();
			free.Add(result);
		}
	}
}
