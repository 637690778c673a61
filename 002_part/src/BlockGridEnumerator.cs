/*
 * Walks an ItemGrid in row-major order, advancing the column first and wrapping to the next row at
 * the grid width. Current reads the cell at the present column and row.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Enumerates the items of an <see cref="ItemGrid"/> row by row.
/// </summary>
internal sealed class BlockGridEnumerator : IEnumerator<ByteVector4>
{
    private readonly ItemGrid grid;
    private NativeSize column;
    private NativeSize row;

    public BlockGridEnumerator(ItemGrid grid)
    {
        // Starting at column -1 makes the first MoveNext land on (0, 0).
        column = (NativeSize)(-1);
        row = (NativeSize)0;
        this.grid = grid;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        column = (NativeSize)(-1);
        row = (NativeSize)0;
    }

    public ByteVector4 Current
    {
        get
        {
            return grid[column, row];
        }
    }

    object IEnumerator.Current
    {
        get
        {
            return grid[column, row];
        }
    }

    public bool MoveNext()
    {
        column += 1;
        // On a 3-wide grid, column 2 becomes 3, wraps to 0, and row increases by one.
        if ((long)column >= (long)grid.GetWidth())
        {
            column = (NativeSize)0;
            row += 1;
        }
        if ((long)row >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
