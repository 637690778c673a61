/// <summary>
/// Three device pointers handed to a decode job together (one per colour plane).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct TripleHandleSet
{
    public BufferHandle First;
    public BufferHandle Second;
    public BufferHandle Third;
}
