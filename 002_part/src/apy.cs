using System;

/// <summary>
/// Views caller-provided memory as a run of ScalarValue elements; the memory is never allocated or
/// freed here, and the indexer does no bounds check. Walked by GpuLibrary.cs's ValueEnumerator.
/// </summary>
internal sealed class apy
{
    private readonly IntPtr handle;
    private readonly NativeSize length;

    public apy(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
    }

    public NativeSize ndd()
    {
        return length;
    }

    public unsafe ScalarValue this[NativeSize index]
    {
        get { return ((ScalarValue*)handle)[(long)index]; }
    }
}
