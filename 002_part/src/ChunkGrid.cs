using System;

/// <summary>
/// Views caller-provided memory as a width x height grid of Chunk elements (see NativeGridView).
/// Walked by GridEnumerators.cs's ChunkEnumerator.
/// </summary>
internal sealed class ChunkGrid : NativeGridView<Chunk>
{
    public ChunkGrid(IntPtr pointer, NativeSize width, NativeSize height)
        : base(pointer, width, height)
    {
    }
}
