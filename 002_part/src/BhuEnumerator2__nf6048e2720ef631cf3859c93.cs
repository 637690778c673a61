internal sealed partial class BhuEnumerator2 : System.Collections.Generic.IEnumerator<Int32Vector3>, System.Collections.IEnumerator, System.IDisposable
{
    private ResultInfoArray ori;

    private NativeSize index;

    void System.IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        index = (NativeSize)(-1);
    }

    /// <summary>
    /// Reading Current before the first MoveNext uses index -1.
    /// </summary>
    public Int32Vector3 Current => ori[index];

    object System.Collections.IEnumerator.Current => ori[index];

    /// <summary>
    /// Stops once the index reaches the count from GetCount.
    /// </summary>
    public bool MoveNext()
    {
        index += 1;
        if ((long)index >= (long)ori.GetCount())
        {
            return false;
        }
        return true;
    }

    public BhuEnumerator2(ResultInfoArray source)
    {
        index = (NativeSize)(-1);
        ori = source;
    }
}
