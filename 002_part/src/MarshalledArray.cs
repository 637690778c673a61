using System;
using System.Runtime.InteropServices;

/// <summary>
/// Views caller-provided memory as a run of T elements, each read and written by marshalling at
/// index times the marshalled size of T; the memory is never allocated or freed here, and the
/// indexer does no bounds check. Walked by StructEnumerator&lt;T&gt;.
/// </summary>
internal sealed class MarshalledArray<T> where T : struct
{
    private readonly IntPtr handle;
    private readonly NativeSize length;
    private readonly long elementSize;

    public MarshalledArray(IntPtr pointer, NativeSize length)
    {
        handle = pointer;
        this.length = length;
        elementSize = Marshal.SizeOf(typeof(T));
    }

    public NativeSize GetCount()
    {
        return length;
    }

    public T this[NativeSize index]
    {
        get { return (T)Marshal.PtrToStructure(new IntPtr(handle.ToInt64() + (long)index * elementSize), typeof(T)); }
    }
}
