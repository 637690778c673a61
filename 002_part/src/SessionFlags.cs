/// <summary>
/// Where scalar arguments and results of a session live: host or device memory.
/// </summary>
internal enum SessionFlags
{
	Host = 0,
	Device = 1
}
