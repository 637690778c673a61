using System;

/// <summary>
/// The library's hidden strings, looked up by id under three names. The encoded table isn't part of
/// this build and nothing is decoded: every lookup is refused with the id.
/// </summary>
internal static class StringTable
{
    internal static string hif(int id)
    {
        throw new NotSupportedException("hidden string " + id);
    }

    internal static string Get(int id)
    {
        return hif(id);
    }

    internal static string GetString(int id)
    {
        return hif(id);
    }
}
