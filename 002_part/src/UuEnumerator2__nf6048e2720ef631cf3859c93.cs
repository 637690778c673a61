internal sealed partial class UuEnumerator2 : System.Collections.Generic.IEnumerator<ShortValue2>, System.Collections.IEnumerator, System.IDisposable
{
    private ContextInfoArray oql;

    private NativeSize index;

    void System.IDisposable.Dispose()
    {
    }

    /// <summary>
    /// -1 means before the first element.
    /// </summary>
    public void Reset()
    {
        index = (NativeSize)(-1);
    }

    public ShortValue2 Current => oql[index];

    object System.Collections.IEnumerator.Current => oql[index];

    /// <summary>
    /// Stops once the index reaches the count from GetCount.
    /// </summary>
    public bool MoveNext()
    {
        index += 1;
        if ((long)index >= (long)oql.GetCount())
        {
            return false;
        }
        return true;
    }

    public UuEnumerator2(ContextInfoArray source)
    {
        index = (NativeSize)(-1);
        oql = source;
    }
}
