/// <summary>
/// Marks a value type that can be an element of a device array (the vector and scalar value types).
/// </summary>
internal interface IArithmetic
{
}
