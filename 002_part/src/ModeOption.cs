/// <summary>
/// Whether the unit diagonal of the L or U factor is stored or assumed.
/// </summary>
internal enum ModeOption
{
	StoredL = 0,
	StoredU = 1,
	AssumedL = 2,
	AssumedU = 3
}
