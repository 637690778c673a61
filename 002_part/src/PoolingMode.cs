/// <summary>
/// Pooling mode of a pooling descriptor.
/// </summary>
internal enum PoolingMode
{
	Max = 0,
	AverageCountIncludePadding = 1,
	AverageCountExcludePadding = 2,
	MaxDeterministic = 3
}
