/// <summary>
/// Channels per element of a two-dimensional array.
/// </summary>
internal enum ArrayChannelCount
{
    One = 1,
    Two = 2,
    Four = 4,
}
