/// <summary>
/// Block arithmetic helpers .
/// </summary>
internal static class BlockMath
{
	/// <summary>
	/// Rounds value down to a whole number of units (e.g. bytes to whole 512-byte sectors).
	/// </summary>
	internal static long snh(long value, long unit)
	{
		return value - value % unit;
	}

	/// <summary>
	/// Holds one lazily made item per index.
	/// </summary>
	internal sealed class ChunkHolder<T> where T : class
	{
		private readonly T[] items;

		private readonly System.Func<int, T> factory;

		internal ChunkHolder(int count, System.Func<int, T> factory)
		{
			items = new T[count];
			this.factory = factory;
		}

		internal T this[int index]
		{
			get
			{
				lock (items)
				{
					return items[index] ?? (items[index] = factory(index));
				}
			}
		}
	}

	internal static long ToMegabytes(long bytes)
	{
		return bytes / 1048576L;
	}
}
