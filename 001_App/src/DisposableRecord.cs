/// <summary>
/// A record handed to the module calls of Interfaces.cs (app-ui owns the full type); only named there.
/// </summary>
internal class DisposableRecord
{
}
