/// <summary>
/// One side of a BindingPair; the code reads no members.
/// </summary>
internal sealed class Binding
{
}
