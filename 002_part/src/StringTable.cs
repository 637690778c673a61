/// <summary>
/// The library's hidden strings, looked up by id under three names. The encoded table isn't part of
/// this build and nothing is decoded: a lookup hands back the id as StringDecoder does.
/// </summary>
internal static class StringTable
{
    internal static string hif(int id)
    {
        return StringDecoder.LookupString(id);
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
