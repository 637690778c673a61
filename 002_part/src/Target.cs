/// <summary>
/// Direction in which dense or block storage is walked: by rows or by columns.
/// </summary>
internal enum Target
{
	Row = 0,
	Column = 1
}
