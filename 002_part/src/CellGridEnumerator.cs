/*
 * Walks a CellGrid2 in row-major order, moving across the columns of a row before stepping to the
 * next row, and yields each Cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class CellGridEnumerator : IEnumerator<Cell>, IEnumerator, IDisposable
{
    private CellGrid2 _grid;

    private NativeSize _column;
    private NativeSize _row;

    public CellGridEnumerator(CellGrid2 grid)
    {
        // Starting one column before zero makes the first MoveNext land on (0, 0).
        _column = (NativeSize)(-1);
        _row = (NativeSize)0;
        _grid = grid;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _column = (NativeSize)(-1);
        _row = (NativeSize)0;
    }

    public Cell Current
    {
        get { return _grid[_column, _row]; }
    }

    object IEnumerator.Current
    {
        get { return _grid[_column, _row]; }
    }

    /// <summary>
    /// For a grid of width 2 and height 2 this visits (0,0), (1,0), (0,1) and (1,1), then returns
    /// false.
    /// </summary>
    public bool MoveNext()
    {
        _column += 1;
        if ((long)_column >= (long)_grid.GetWidth())
        {
            _column = (NativeSize)0;
            _row += 1;
        }
        if ((long)_row >= (long)_grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
