/// <summary>
/// Storage format of the matrices handed to the refactorization solver.
/// </summary>
internal enum ModeKind
{
	Csr = 0,
	Csc = 1
}
