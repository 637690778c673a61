/// <summary>
/// Only the member the status monitor uses (app-core owns the full type).
/// </summary>
internal static class BlockMath
{
    internal static long ToMegabytes(long bytes)
    {
        return bytes / 1048576L;
    }
}
