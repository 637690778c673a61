using System;

internal sealed partial class BlockCache
{
	private sealed partial class CachedBlock
	{
		/// <summary>
		/// Takes a copy of count bytes from buffer at offset, replacing what the entry held, and
		/// whether they are the whole block.
		/// </summary>
		public void jzj(byte[] buffer, int offset, int count, bool complete)
		{
			byte[] data = new byte[count];
			Buffer.BlockCopy(buffer, offset, data, 0, count);
			Data = data;
			IsComplete = complete;
		}
	}
}
