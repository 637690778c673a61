using System;

/// <summary>
/// Views caller-provided memory as a run of Chunk elements (see NativeRunView). Walked by
/// GpuLibrary.cs's ItemEnumerator.
/// </summary>
internal sealed class ChunkArray : NativeRunView<Chunk>
{
    public ChunkArray(IntPtr pointer, NativeSize length)
        : base(pointer, length)
    {
    }
}
