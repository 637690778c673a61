/// <summary>
/// These static fields read 0 until something assigns them, so users must not divide by them or
/// size buffers from them beforehand.
/// </summary>
internal static class Tunables
{
    internal static int ThreadCount;
    internal static int PageSize;
    internal static int MaxDepth;
    internal static int HandleLimit;
}
