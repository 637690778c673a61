/// <summary>
/// Report of the refactorization solver: whether numeric boosting of small pivots was used.
/// </summary>
internal enum Settings
{
	NotUsed = 0,
	Used = 1
}
