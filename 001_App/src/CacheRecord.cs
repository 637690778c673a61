/// <summary>
/// A block found by the scan, filed under its checksum key (minimal: only what the checksum scan uses).
/// </summary>
internal sealed class CacheRecord
{
	public long Offset;

	public int Length;
}
