/// <summary>
/// Flags for registering host memory with the driver (CU_MEMHOSTREGISTER_* bits), as the host
/// buffers' Register takes them.
/// </summary>
[System.Flags]
internal enum adv : uint
{
    None = 0,
    Portable = 1,
    DeviceMap = 2,
    IoMemory = 4
}
