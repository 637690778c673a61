using System;

/// <summary>
/// Views caller-provided memory as a run of Vector2D elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by AzqEnumerator.
/// </summary>
internal sealed class aqk
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public aqk(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize nid()
    {
        return length;
    }

    public unsafe Vector2D this[NativeSize index]
    {
        get { return ((Vector2D*)handle)[(long)index]; }
    }
}
