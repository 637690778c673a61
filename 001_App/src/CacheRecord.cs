/// <summary>
/// An entry kept per key in the checksum cache's shards. No caller in this build reads a member.
/// </summary>
internal sealed class CacheRecord
{
}
