/// <summary>
/// The channel BaseChannel.Dispose casts to: it closes the channel.
/// </summary>
abstract class ChannelImplementation : BaseChannel
{
  public abstract void Close();
}
