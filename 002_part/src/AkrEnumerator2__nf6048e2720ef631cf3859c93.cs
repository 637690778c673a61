internal sealed partial class AkrEnumerator2 : System.Collections.Generic.IEnumerator<ULongValue>, System.Collections.IEnumerator, System.IDisposable
{
    private KernelInfoArray oon;

    private NativeSize index;

    void System.IDisposable.Dispose()
    {
    }

    /// <summary>
    /// An index of -1 places the enumerator before the first element, so the first MoveNext lands
    /// on 0.
    /// </summary>
    public void Reset()
    {
        index = (NativeSize)(-1);
    }

    public ULongValue Current => oon[index];

    object System.Collections.IEnumerator.Current => oon[index];

    /// <summary>
    /// Compares as long so that the -1 start and native sizes compare correctly. After MoveNext
    /// returns false, reading Current is out of range.
    /// </summary>
    public bool MoveNext()
    {
        index += 1;
        if ((long)index >= (long)oon.GetCount())
        {
            return false;
        }
        return true;
    }

    public AkrEnumerator2(KernelInfoArray source)
    {
        index = (NativeSize)(-1);
        oon = source;
    }
}
