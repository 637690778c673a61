using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// A lazily enumerated sequence of items; the debugger shows it through ArrayWrapper.
/// </summary>
[DebuggerTypeProxy(typeof(ArrayWrapper<>))]
internal sealed class SequenceSource<T> : IEnumerable<T>
{
    private readonly IEnumerable<T> items;

    public SequenceSource(IEnumerable<T> items)
    {
        this.items = items;
    }

    public T[] ToArray()
    {
        return new List<T>(items).ToArray();
    }

    public IEnumerator<T> GetEnumerator()
    {
        return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
