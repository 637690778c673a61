using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Block elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by AcnGridEnumerator. Named BlockGrid2 because BlockGrid is GridEnumerators.cs's grid of ULongVector2.
/// </summary>
internal sealed class BlockGrid2
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public BlockGrid2(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize GetWidth()
    {
        return width;
    }

    public NativeSize GetHeight()
    {
        return height;
    }

    public unsafe Block this[NativeSize column, NativeSize row]
    {
        get { return ((Block*)handle)[(long)column + (long)width * (long)row]; }
    }
}
