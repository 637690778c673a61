internal sealed partial class VfEnumerator2 : System.Collections.Generic.IEnumerator<ByteVector4>, System.Collections.IEnumerator, System.IDisposable
{
    private SymbolArray ooq;

    private NativeSize index;

    void System.IDisposable.Dispose()
    {
    }

    /// <summary>
    /// Sets the position back to before the first element, -1.
    /// </summary>
    public void Reset()
    {
        index = (NativeSize)(-1);
    }

    public ByteVector4 Current => ooq[index];

    object System.Collections.IEnumerator.Current => ooq[index];

    /// <summary>
    /// An empty array gives false on the first call.
    /// </summary>
    public bool MoveNext()
    {
        index += 1;
        if ((long)index >= (long)ooq.GetCount())
        {
            return false;
        }
        return true;
    }

    public VfEnumerator2(SymbolArray source)
    {
        index = (NativeSize)(-1);
        ooq = source;
    }
}
