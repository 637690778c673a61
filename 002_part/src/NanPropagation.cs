/// <summary>
/// Whether NaN values are propagated by pooling and activation.
/// </summary>
internal enum NanPropagation
{
	NotPropagateNan = 0,
	PropagateNan = 1
}
