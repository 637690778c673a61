/// <summary>
/// Tags a module with one integer Id, at most one per module.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
[ain]
internal sealed class ModuleIdAttribute : System.Attribute
{
	public readonly int Id;

	public ModuleIdAttribute(int id)
	{
		Id = id;
	}
}
