/// <summary>
/// Index base of the sparse index arrays passed to native code.
/// </summary>
internal enum ExecOptions
{
	Zero = 0,
	One = 1
}
