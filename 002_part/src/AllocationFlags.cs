/// <summary>
/// Flags for registering host memory with the driver (the driver's CU_MEMHOSTREGISTER_* bits).
/// </summary>
[System.Flags]
internal enum AllocationFlags
{
    None = 0,
    Portable = 1,
    DeviceMap = 2,
    IoMemory = 4
}
