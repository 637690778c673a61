/// <summary>
/// Marks a value type made of one or more components of one format (the vector value types).
/// </summary>
internal interface IComponentCounted
{
}
