/// <summary>
/// The object ObjectCache builds once per aa key, from that key.
/// </summary>
internal sealed class er
{
    private readonly aa key;

    public er(aa key)
    {
        this.key = key;
    }
}
