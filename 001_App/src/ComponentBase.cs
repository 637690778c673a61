/// <summary>
/// Base of the program's components (app-ui owns the full type); Interfaces.cs only names it.
/// </summary>
internal class ComponentBase
{
}
