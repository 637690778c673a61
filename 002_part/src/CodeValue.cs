/// <summary>
/// Element format code of a device array (CUarray_format) and component counts reported by the value types.
/// </summary>
internal enum CodeValue
{
    Vector2 = 2,
    UInt2 = 2,
    UInt8 = 1,
    Byte = 1,
    UInt16 = 2,
    UShort = 2,
    UInt32 = 3,
    Int8 = 8,
    Int16 = 9,
    Int32 = 10,
    Integer = 10,
    Half = 16,
    Float = 32,
}
