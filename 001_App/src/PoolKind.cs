/// <summary>
/// Kinds of dataset a ZFS objset record describes (its os_type at byte 704), used as an index into
/// the cache's per-kind lists.
/// </summary>
internal enum PoolKind
{
	None = 0,
	MOS = 1,
	ObjectSet = 2,
	Zvol = 3,
	ShadowContainer = 4
}
