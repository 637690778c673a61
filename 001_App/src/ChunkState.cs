/// <summary>
/// A block pointer read from a record: where the block lies (first DVA's vdev and byte offset), its
/// physical size and the first word of its checksum, which the scan uses as the block's key.
/// </summary>
internal struct ChunkState
{
	public long Vdev;

	public long Offset;

	public long Size;

	public ulong Checksum;
}
