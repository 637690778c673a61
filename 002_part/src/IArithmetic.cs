/// <summary>
/// Marks the value structs that take component-wise arithmetic (LongVector4, ULongVector2 and the
/// other vector/scalar value types). Only what bhg.cs needs: no members.
/// </summary>
internal interface IArithmetic
{
}
