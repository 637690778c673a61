/// <summary>
/// Marks the small value structs (scalars and 2-, 3- and 4-component vectors) that carry the
/// arithmetic operators Add, Subtract, Multiply and Divide. Nothing calls through the interface, and
/// the structs name their own members differently, so it declares none.
/// </summary>
internal interface IArithmetic
{
}
