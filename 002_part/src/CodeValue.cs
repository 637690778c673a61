/// <summary>
/// Format code of one component of a device array or texture element, with the driver's array
/// format numbering: 1-3 unsigned 8/16/32-bit integers, 8-10 signed 8/16/32-bit integers, 16 half
/// float, 32 float. The value structs name the same codes by their own element types (Byte,
/// UShort, UInt2, Int4); a struct of two shorts reports Integer|Vector2, which is 9, the signed 16-bit
/// format.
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

    Byte = UInt8,
    UShort = UInt16,
    UInt2 = UInt32,
    Int4 = Int32,
    Vector2 = 1,
    Integer = 8,
}
