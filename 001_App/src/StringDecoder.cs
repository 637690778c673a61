using System;

/// <summary>
/// The program's hidden strings: each id stands for a string held in encoded form that this build
/// doesn't carry. Nothing is decoded here; asking for one is refused with the id.
/// </summary>
internal static class StringDecoder
{
    internal static string LookupString(int id)
    {
        throw new NotSupportedException("hidden string " + id);
    }
}
