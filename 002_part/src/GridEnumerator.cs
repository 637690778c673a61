using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Enumerates the cells of a <see cref="CellGrid"/> row by row.
/// </summary>
internal sealed class GridEnumerator : IEnumerator<ShortValue2>
{
    /// <summary>
    /// Column and row are kept as NativeSize and widened to long only for the bounds checks in
    /// MoveNext.
    /// </summary>
    private readonly CellGrid grid;
    private NativeSize column;
    private NativeSize row;

    public GridEnumerator(CellGrid grid)
    {
        // Starting one column before the first cell makes the first MoveNext land on cell (0, 0).
        column = (NativeSize)(-1);
        row = (NativeSize)0;
        this.grid = grid;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Reset restores the same pre-start position as the constructor, so enumeration can be
        // repeated.
        column = (NativeSize)(-1);
        row = (NativeSize)0;
    }

    public ShortValue2 Current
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
        // The column wraps before the row is checked. For example, with width 3, position (2, 0)
        // moves to (0, 1), and the walk ends once the row reaches the height.
        column += 1;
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
