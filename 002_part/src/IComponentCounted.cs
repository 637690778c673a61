/// <summary>
/// A value type made of one or more components of one format: tells how many.
/// </summary>
internal interface IComponentCounted
{
    uint GetComponentCount();
}
