/// <summary>
/// Block argument of PrefixedBuffer.ReadFramed; the reader doesn't use any of its members.
/// </summary>
internal abstract class BlockBase
{
}
