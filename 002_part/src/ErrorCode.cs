/// <summary>
/// OpenCL status codes raised as ResultException (only the ones the App's files name are here).
/// </summary>
internal enum ErrorCode
{
    MapFailure = -12
}
