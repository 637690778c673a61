/// <summary>
/// Triangular solve algorithm of the refactorization solver.
/// </summary>
internal enum PolicyValue
{
	Alg1 = 1,
	Alg2 = 2,
	Alg3 = 3
}
