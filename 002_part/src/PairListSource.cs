using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Column elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by PairListEnumerator.
/// </summary>
internal sealed class PairListSource
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public PairListSource(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize rwi()
    {
        return width;
    }

    public NativeSize gtx()
    {
        return height;
    }

    public unsafe Column this[NativeSize column, NativeSize row]
    {
        get { return ((Column*)handle)[(long)column + (long)width * (long)row]; }
    }
}
