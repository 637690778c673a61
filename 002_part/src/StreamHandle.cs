/// <summary>
/// Flags for registering host memory with the driver (CU_MEMHOSTREGISTER_* bits), as the mapped
/// host buffers pass them.
/// </summary>
[System.Flags]
internal enum StreamHandle : uint
{
    None = 0,
    Portable = 1,
    DeviceMap = 2,
    IoMemory = 4
}
