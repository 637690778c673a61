/// <summary>
/// Kind of memory one side of a copy, or a pointer, refers to (the driver's CUmemorytype).
/// </summary>
internal enum NativeUInt : uint
{
    Host = 1,
    Device = 2,
    Array = 3,
    Unified = 4
}
