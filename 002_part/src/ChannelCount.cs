/// <summary>
/// Channels per element of a one-dimensional array.
/// </summary>
internal enum ChannelCount
{
    One = 1,
    Two = 2,
    Four = 4,
}
