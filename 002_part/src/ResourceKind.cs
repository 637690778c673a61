/// <summary>
/// Which member of a ResourceBinding's payload is set (the driver's CUresourcetype): an array, a
/// mipmapped array, linear memory or pitched 2-D memory.
/// </summary>
internal enum ResourceKind
{
    Buffer = 0,
    Constant = 1,
    Array = 2,
    Image = 3
}
