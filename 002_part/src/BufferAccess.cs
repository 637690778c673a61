/// <summary>
/// What a NativeBufferBase's slot carries: a length for host memory, a read-write address, a plain
/// pointer, or a boolean. The native numbering of these kinds appears nowhere in the program, so
/// the members keep their declaration order.
/// </summary>
internal enum BufferAccess
{
    HostPointer,
    ReadWrite,
    Pointer,
    Boolean,
}
