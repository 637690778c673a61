/// <summary>
/// Operation applied to a sparse matrix operand before use.
/// </summary>
internal enum ContextHandle4
{
	NonTranspose = 0,
	Transpose = 1,
	ConjugateTranspose = 2
}
