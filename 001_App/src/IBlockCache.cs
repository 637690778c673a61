/// <summary>
/// Marks a cache of ZFS blocks found on the scanned disks.
/// </summary>
public interface IBlockCache
{
}
