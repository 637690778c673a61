/// <summary>
/// NPP comparison operator (NppCmpOp).
/// </summary>
internal enum ComparisonOperation
{
    Less,
    LessEq,
    Eq,
    GreaterEq,
    Greater,
}
