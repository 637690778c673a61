/// <summary>
/// A value type that can be an element of a device array: tells its element format.
/// </summary>
internal interface IArithmetic
{
    CodeValue GetCodeValue();
}
