/// <summary>
/// Whether a conversion copies only the structure or also the numeric values.
/// </summary>
internal enum Mode2
{
	Symbolic = 0,
	Numeric = 1
}
