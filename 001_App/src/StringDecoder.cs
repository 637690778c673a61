using System.Globalization;

/// <summary>
/// The program's hidden strings: each id stands for a string held in encoded form that this build
/// doesn't carry. Nothing is decoded here: a lookup hands back the id itself as text (its decimal
/// digits), so distinct ids stay distinct and the code around the string runs.
/// </summary>
internal static class StringDecoder
{
    internal static string LookupString(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
