/// <summary>
/// The open database record the storage interface passes around (Interfaces.cs); the code reads no
/// members.
/// </summary>
internal sealed class DisposableRecord
{
}
