/// <summary>
/// One page of results from an IResultSource or IPageSource. No caller in this build reads a member.
/// </summary>
internal sealed class ResultPage<T>
{
    private readonly T[] items;

    public ResultPage(T[] items)
    {
        this.items = items;
    }
}
