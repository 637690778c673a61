/// <summary>
/// Factorization algorithm of the refactorization solver.
/// </summary>
internal enum PolicyKind
{
	Alg0 = 0,
	Alg1 = 1,
	Alg2 = 2
}
