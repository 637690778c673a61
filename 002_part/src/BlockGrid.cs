using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of ULongVector2 elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by GridEnumerators.cs's BlockEnumerator.
/// </summary>
internal sealed class BlockGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public BlockGrid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize shb()
    {
        return width;
    }

    public NativeSize ija()
    {
        return height;
    }

    public unsafe ULongVector2 this[NativeSize column, NativeSize row]
    {
        get { return ((ULongVector2*)handle)[(long)column + (long)width * (long)row]; }
    }
}
