/// <summary>
/// Element format of a CUDA array or texture (the driver's CUarray_format).
/// </summary>
internal enum CodeValue
{
    UInt8 = 1,
    UInt16 = 2,
    UInt32 = 3,
    Int8 = 8,
    Int16 = 9,
    Int32 = 10,
    Half = 16,
    Float = 32,
}
