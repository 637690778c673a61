using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Chunk elements stored with the column
/// index fastest, then the row; the memory is never allocated or freed here, and the indexer does
/// no bounds check. Walked by GridEnumerators.cs's ChunkEnumerator.
/// </summary>
internal sealed class ChunkGrid
{
    private readonly IntPtr handle;
    private readonly NativeSize width;
    private readonly NativeSize height;

    public ChunkGrid(IntPtr pointer, NativeSize width, NativeSize height)
    {
        handle = pointer;
        this.width = width;
        this.height = height;
    }

    public NativeSize shk()
    {
        return width;
    }

    public NativeSize ilu()
    {
        return height;
    }

    public unsafe Chunk this[NativeSize column, NativeSize row]
    {
        get { return ((Chunk*)handle)[(long)column + (long)width * (long)row]; }
    }
}
