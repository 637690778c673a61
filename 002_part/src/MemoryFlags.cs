/// <summary>
/// Channels per element of a three-dimensional array.
/// </summary>
internal enum MemoryFlags
{
    One = 1,
    Two = 2,
    Four = 4,
}
