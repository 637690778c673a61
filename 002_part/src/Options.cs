/// <summary>
/// How a hybrid (HYB) matrix splits its entries between the ELL and COO parts.
/// </summary>
internal enum Options
{
	Auto = 0,
	User = 1,
	Max = 2
}
