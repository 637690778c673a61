/// <summary>
/// Status returned by the sparse solver library entry points. Zero is success.
/// </summary>
internal enum ResultCode2
{
	Success = 0,
	NotInititialized = 1,
	AllocFailed = 2,
	InvalidValue = 3,
	ArchMismatch = 4,
	MappingError = 5,
	ExecutionFailed = 6,
	InternalError = 7,
	MatrixTypeNotSupported = 8,
	NotSupported = 9,
	ZeroPivot = 10,
	InvalidLicense = 11
}
