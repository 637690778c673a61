using System;

internal static class TypeSizes
{
    /// <summary>
    /// Parses dotted version text; it needs at least `minParts` numeric parts (missing parts up to
    /// two count as 0). Returns null for empty or unreadable text.
    /// </summary>
    internal static Version ParseVersion(string text, int minParts)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }
        string[] parts = text.Trim().Split('.');
        if (parts.Length < minParts || parts.Length > 4)
        {
            return null;
        }
        int[] numbers = new int[Math.Max(parts.Length, 2)];
        for (int i = 0; i < parts.Length; i++)
        {
            if (!int.TryParse(parts[i], out numbers[i]) || numbers[i] < 0)
            {
                return null;
            }
        }
        switch (numbers.Length)
        {
            case 2:
                return new Version(numbers[0], numbers[1]);
            case 3:
                return new Version(numbers[0], numbers[1], numbers[2]);
            default:
                return new Version(numbers[0], numbers[1], numbers[2], numbers[3]);
        }
    }
}
