/// <summary>
/// Pooling mode of a pooling descriptor.
/// </summary>
internal enum pr
{
	Max = 0,
	AverageCountIncludePadding = 1,
	AverageCountExcludePadding = 2,
	MaxDeterministic = 3
}
