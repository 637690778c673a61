/// <summary>
/// Element type that ChunkList, BlockVolume, the grid ChunkEnumerator and GpuLibrary's
/// ItemEnumerator hand out. No caller reads, writes or builds one: its fields and layout appear
/// nowhere, so none are declared here. Views read it straight from caller memory.
/// </summary>
internal struct Chunk
{
}
