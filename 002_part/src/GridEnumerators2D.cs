/*
 * Seven enumerators walk a two-dimensional grid one cell at a time, row by row, and differ only in
 * the grid type they hold and the element type they yield. Each keeps the grid reference plus a
 * column and a row cursor. MoveNext advances the column, wraps to the next row at the grid's
 * width, and reports false once the row reaches the height. Current reads the cell under the
 * cursor through the grid's indexer, and Reset restores the starting cursor, so MoveNext must
 * return true before Current is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal sealed partial class Int64Vector2GridEnumerator : IEnumerator<Int64Vector2>, IEnumerator, IDisposable
{
    /// <summary>
    /// No cells are copied; every read of Current goes back to this grid's indexer.
    /// </summary>
    private Int64Vector2Grid grid;

    /// <summary>
    /// Column cursor; it starts at -1 so that the first MoveNext lands on column 0.
    /// </summary>
    private NativeSize x;
    private NativeSize y;
    public Int64Vector2GridEnumerator(Int64Vector2Grid source)
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
        grid = source;
    }
    /// <summary>
    /// Nothing is owned here, so disposing does nothing and the grid reference stays set.
    /// </summary>
    void IDisposable.Dispose()
    {
    }
    public void Reset()
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
    }
    public Int64Vector2 Current
    {
        // Before the first MoveNext the column is still -1, so read this only after MoveNext has
        // returned true.
        get
        {
            return grid[x, y];
        }
    }
    object IEnumerator.Current
    {
        get
        {
            return grid[x, y];
        }
    }
    public bool MoveNext()
    {
        // Trace on a 3-wide, 2-high grid: calls one to six visit (0,0), (1,0), (2,0), (0,1),
        // (1,1), (2,1); the seventh moves x to 3, wraps to column 0 of row 2 and returns false.
        x += 1;
        // Width and height are re-read from the grid on every call, not cached, and compared as
        // long values.
        if ((long)x >= (long)grid.GetWidth())
        {
            x = (NativeSize)0;
            y += 1;
        }
        // Once y reaches the height it only grows, so later calls keep returning false; a height
        // of zero ends the walk on the first call.
        if ((long)y >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
internal sealed partial class IntGridEnumerator : IEnumerator<int>, IEnumerator, IDisposable
{
    /// <summary>
    /// Same cursor scheme as the enumerator above, yielding int cells from an IntGrid.
    /// </summary>
    private IntGrid grid;

    private NativeSize x;
    private NativeSize y;
    public IntGridEnumerator(IntGrid source)
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
        grid = source;
    }
    void IDisposable.Dispose()
    {
    }
    public void Reset()
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
    }
    public int Current
    {
        get
        {
            return grid[x, y];
        }
    }
    object IEnumerator.Current
    {
        get
        {
            return grid[x, y];
        }
    }
    public bool MoveNext()
    {
        x += 1;
        if ((long)x >= (long)grid.GetWidth())
        {
            x = (NativeSize)0;
            y += 1;
        }
        // Row-major order: x sweeps a full row before y advances.
        if ((long)y >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
internal sealed partial class DoubleScalarGridEnumerator : IEnumerator<DoubleScalar>, IEnumerator, IDisposable
{
    /// <summary>
    /// Enumerates DoubleScalarGrid cells with the same column-first walk.
    /// </summary>
    private DoubleScalarGrid grid;

    private NativeSize x;
    private NativeSize y;
    public DoubleScalarGridEnumerator(DoubleScalarGrid source)
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
        grid = source;
    }
    void IDisposable.Dispose()
    {
    }
    public void Reset()
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
    }
    public DoubleScalar Current
    {
        get
        {
            return grid[x, y];
        }
    }
    object IEnumerator.Current
    {
        get
        {
            return grid[x, y];
        }
    }
    public bool MoveNext()
    {
        x += 1;
        if ((long)x >= (long)grid.GetWidth())
        {
            x = (NativeSize)0;
            y += 1;
        }
        if ((long)y >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
internal sealed partial class UShort2GridEnumerator : IEnumerator<UShort2>, IEnumerator, IDisposable
{
    /// <summary>
    /// Source of UShort2 cells, read lazily through its indexer.
    /// </summary>
    private UShort2Grid grid;

    private NativeSize x;
    private NativeSize y;
    public UShort2GridEnumerator(UShort2Grid source)
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
        grid = source;
    }
    void IDisposable.Dispose()
    {
    }
    public void Reset()
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
    }
    public UShort2 Current
    {
        get
        {
            return grid[x, y];
        }
    }
    object IEnumerator.Current
    {
        get
        {
            return grid[x, y];
        }
    }
    public bool MoveNext()
    {
        x += 1;
        if ((long)x >= (long)grid.GetWidth())
        {
            x = (NativeSize)0;
            y += 1;
        }
        if ((long)y >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
internal sealed partial class BlockGrid2Enumerator : IEnumerator<Block>, IEnumerator, IDisposable
{
    /// <summary>
    /// Yields Block values from a BlockGrid2 in row-major order.
    /// </summary>
    private BlockGrid2 grid;

    private NativeSize x;
    private NativeSize y;
    public BlockGrid2Enumerator(BlockGrid2 source)
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
        grid = source;
    }
    void IDisposable.Dispose()
    {
    }
    public void Reset()
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
    }
    public Block Current
    {
        get
        {
            return grid[x, y];
        }
    }
    object IEnumerator.Current
    {
        get
        {
            return grid[x, y];
        }
    }
    public bool MoveNext()
    {
        x += 1;
        if ((long)x >= (long)grid.GetWidth())
        {
            x = (NativeSize)0;
            y += 1;
        }
        if ((long)y >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
internal sealed partial class ByteScalarGridEnumerator : IEnumerator<ByteScalar>, IEnumerator, IDisposable
{
    private ByteScalarGrid grid;

    private NativeSize x;
    private NativeSize y;
    public ByteScalarGridEnumerator(ByteScalarGrid source)
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
        grid = source;
    }
    void IDisposable.Dispose()
    {
    }
    public void Reset()
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
    }
    public ByteScalar Current
    {
        get
        {
            return grid[x, y];
        }
    }
    object IEnumerator.Current
    {
        get
        {
            return grid[x, y];
        }
    }
    public bool MoveNext()
    {
        x += 1;
        if ((long)x >= (long)grid.GetWidth())
        {
            x = (NativeSize)0;
            y += 1;
        }
        if ((long)y >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
internal sealed partial class UInt3GridEnumerator : IEnumerator<UInt3>, IEnumerator, IDisposable
{
    /// <summary>
    /// Only the grid and element types differ from the enumerators above.
    /// </summary>
    private UInt3Grid grid;

    private NativeSize x;
    private NativeSize y;
    public UInt3GridEnumerator(UInt3Grid source)
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
        grid = source;
    }
    void IDisposable.Dispose()
    {
    }
    public void Reset()
    {
        x = (NativeSize)(-1);
        y = (NativeSize)0;
    }
    public UInt3 Current
    {
        get
        {
            return grid[x, y];
        }
    }
    object IEnumerator.Current
    {
        get
        {
            return grid[x, y];
        }
    }
    public bool MoveNext()
    {
        // Increment first, then test: x equal to the width is the first column past the row and
        // triggers the wrap.
        x += 1;
        if ((long)x >= (long)grid.GetWidth())
        {
            x = (NativeSize)0;
            y += 1;
        }
        if ((long)y >= (long)grid.GetHeight())
        {
            return false;
        }
        return true;
    }
}
