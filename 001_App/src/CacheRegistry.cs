using System.Collections.Generic;

/// <summary>
/// The program's settings in memory: section name to key/value pairs, read under the lock object.
/// </summary>
internal static class CacheRegistry
{
    internal static readonly object fyp = new object();

    internal static readonly Dictionary<string, Dictionary<string, string>> fym = new Dictionary<string, Dictionary<string, string>>();
}
