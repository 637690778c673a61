/// <summary>
/// The context handed to a work step (IWorkStep.Process, ByteProvider, IsMatchDelegate, module Open/Create).
/// No caller reads a member of it.
/// </summary>
internal sealed class WorkContext
{
}
