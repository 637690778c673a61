/// <summary>
/// Base of the program's block caches.
/// </summary>
public abstract class CacheBase
{
}
