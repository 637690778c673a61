/// <summary>
/// Attribute selector of the driver's pointer queries (CUpointer_attribute).
/// </summary>
internal enum ApiFunction
{
    Context = 1,
    MemoryType = 2,
    DevicePointer = 3,
    HostPointer = 4,
    P2PTokens = 5,
    SyncMemops = 6,
    BufferId = 7,
    IsManaged = 8
}
