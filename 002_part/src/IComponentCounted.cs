/// <summary>
/// Marks the value structs that report their component count and the array format code
/// (<see cref="CodeValue"/>) of one component. Nothing calls through the interface, and the structs
/// name those members differently (ComponentCount/GetComponentCount, GetCode/GetValueCode/...), so it
/// declares none.
/// </summary>
internal interface IComponentCounted
{
}
