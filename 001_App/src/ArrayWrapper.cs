/*
 * Holds the array a provider or source yields at construction; Items returns that same array and
 * shows its elements directly in the debugger.
 */
using System.Diagnostics;

internal sealed class ArrayWrapper<T>
{
    private readonly T[] items;

    public ArrayWrapper(ArrayProvider<T> provider)
    {
        items = provider.ToArray();
    }

    public ArrayWrapper(SequenceSource<T> source)
    {
        items = source.ToArray();
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    public T[] Items
    {
        get
        {
            return items;
        }
    }
}
