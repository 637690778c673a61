/*
 * Nine enumerators each walk a grid one cell at a time. Two cover three-dimensional grids and
 * seven cover two-dimensional ones. The column counter starts at -1, so the first MoveNext lands
 * on cell (0, 0). MoveNext bumps the column, carries into the row (and then the layer) when a
 * dimension is exceeded, and reports whether the outermost counter is still in range. Current
 * reads the grid indexer at the stored position, Reset restores the starting state, and Dispose
 * does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Cells are visited with the column changing fastest, then the row, then the layer. For width 2,
/// height 1 and depth 2 the order is (0,0,0), (1,0,0), (0,0,1), (1,0,1). The fifth call carries the
/// layer to 2 and returns false.
/// </summary>
internal sealed class FloatGridEnumerator : IEnumerator<float>, IEnumerator, IDisposable {
	private readonly FloatGrid3D grid;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	public FloatGridEnumerator(FloatGrid3D grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		this.grid = grid;
	}

	/// <summary>
	/// There is nothing to release. IEnumerator&lt;T&gt; requires IDisposable, so the member must
	/// exist.
	/// </summary>
	void IDisposable.Dispose() {
	}

	/// <summary>
	/// This matches the constructor's state, so the next MoveNext starts again at the first cell.
	/// </summary>
	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
	}

	public float Current {
		get { return grid[column, row, layer]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row, layer]; }
	}

	public bool MoveNext() {
		column += 1;
		// The row only advances when the column wraps, and the layer only when the row wraps as
		// well.
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
			if ((long)row >= (long)grid.GetHeight()) {
				row = (NativeSize)0;
				layer += 1;
			}
		}
		// Only the layer decides the end. A grid of depth 0 yields no cells, because the first
		// call already compares 0 with 0.
		return (long)layer < (long)grid.GetDepth();
	}
}

/// <summary>
/// Same traversal as the float enumerator, yielding IntVector2 cells from a VectorGrid3D.
/// </summary>
internal sealed class VectorGridEnumerator : IEnumerator<IntVector2>, IEnumerator, IDisposable {
	private readonly VectorGrid3D grid;

	private NativeSize column;

	private NativeSize row;

	private NativeSize layer;

	public VectorGridEnumerator(VectorGrid3D grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		layer = (NativeSize)0;
	}

	public IntVector2 Current {
		get { return grid[column, row, layer]; }
	}

	/// <summary>
	/// Each cell is boxed when read through the non-generic interface.
	/// </summary>
	object IEnumerator.Current {
		get { return grid[column, row, layer]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
			if ((long)row >= (long)grid.GetHeight()) {
				row = (NativeSize)0;
				layer += 1;
			}
		}
		return (long)layer < (long)grid.GetDepth();
	}
}

/// <summary>
/// Two-dimensional walk with the column changing fastest. Width 3 and height 2 give six cells,
/// ending at (2, 1).
/// </summary>
internal sealed class TileEnumerator : IEnumerator<Int4Vector>, IEnumerator, IDisposable {
	private readonly TileGrid grid;

	private NativeSize column;

	private NativeSize row;

	public TileEnumerator(TileGrid grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public Int4Vector Current {
		get { return grid[column, row]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
		}
		// Only the row decides the end, so a grid of height 0 yields nothing.
		return (long)row < (long)grid.GetHeight();
	}
}

/// <summary>
/// Same row-by-row walk over a TileStatGrid, yielding MatrixElement cells.
/// </summary>
internal sealed class TileStatEnumerator : IEnumerator<MatrixElement>, IEnumerator, IDisposable {
	private readonly TileStatGrid grid;

	private NativeSize column;

	private NativeSize row;

	public TileStatEnumerator(TileStatGrid grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public MatrixElement Current {
		get { return grid[column, row]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
		}
		return (long)row < (long)grid.GetHeight();
	}
}

/// <summary>
/// Same row-by-row walk over a RegionGrid, yielding ScalarValue cells.
/// </summary>
internal sealed class RegionEnumerator : IEnumerator<ScalarValue>, IEnumerator, IDisposable {
	private readonly RegionGrid grid;

	private NativeSize column;

	private NativeSize row;

	public RegionEnumerator(RegionGrid grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public ScalarValue Current {
		get { return grid[column, row]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
		}
		return (long)row < (long)grid.GetHeight();
	}
}

/// <summary>
/// Same row-by-row walk over a BlockGrid. Its ULongVector2 cells are value types, so the
/// non-generic Current boxes each one.
/// </summary>
internal sealed class BlockEnumerator : IEnumerator<ULongVector2>, IEnumerator, IDisposable {
	private readonly BlockGrid grid;

	private NativeSize column;

	private NativeSize row;

	public BlockEnumerator(BlockGrid grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public ULongVector2 Current {
		get { return grid[column, row]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
		}
		return (long)row < (long)grid.GetHeight();
	}
}

/// <summary>
/// Same row-by-row walk over a ChunkGrid, yielding Chunk cells.
/// </summary>
internal sealed class ChunkEnumerator : IEnumerator<Chunk>, IEnumerator, IDisposable {
	private readonly ChunkGrid grid;

	private NativeSize column;

	private NativeSize row;

	public ChunkEnumerator(ChunkGrid grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public Chunk Current {
		get { return grid[column, row]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
		}
		return (long)row < (long)grid.GetHeight();
	}
}

/// <summary>
/// Same row-by-row walk over a SampleGrid, yielding ShortPair cells.
/// </summary>
internal sealed class SampleEnumerator : IEnumerator<ShortPair>, IEnumerator, IDisposable {
	private readonly SampleGrid grid;

	private NativeSize column;

	private NativeSize row;

	public SampleEnumerator(SampleGrid grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public ShortPair Current {
		get { return grid[column, row]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
		}
		return (long)row < (long)grid.GetHeight();
	}
}

/// <summary>
/// Same row-by-row walk over an IndexGrid. The non-generic Current boxes each uint.
/// </summary>
internal sealed class IndexEnumerator : IEnumerator<uint>, IEnumerator, IDisposable {
	private readonly IndexGrid grid;

	private NativeSize column;

	private NativeSize row;

	public IndexEnumerator(IndexGrid grid) {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
		this.grid = grid;
	}

	void IDisposable.Dispose() {
	}

	public void Reset() {
		column = (NativeSize)(-1);
		row = (NativeSize)0;
	}

	public uint Current {
		get { return grid[column, row]; }
	}

	object IEnumerator.Current {
		get { return grid[column, row]; }
	}

	public bool MoveNext() {
		column += 1;
		if ((long)column >= (long)grid.GetWidth()) {
			column = (NativeSize)0;
			row += 1;
		}
		// With width 4 and height 1, the fifth call sets the row to 1 and returns false.
		return (long)row < (long)grid.GetHeight();
	}
}
