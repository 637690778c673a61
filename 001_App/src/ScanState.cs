/// <summary>
/// Per-thread state of a sector scan: the 16 MiB output area decoders write into (given by
/// SharedState.CreateScanState; a slot's stripe state has none), the copy bits of the LZJB test, and
/// the stripe this scan covers (sectors whose number masked with kzf equals kze).
/// </summary>
internal sealed class ScanState
{
	public byte[] kza;

	public int[] kzb = new int[8];

	public long kze;

	public long kzf;

	/// <summary>Number of stripes: the mask plus one.</summary>
	internal long GetStripeCount()
	{
		return kzf + 1L;
	}
}
