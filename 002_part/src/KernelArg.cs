/// <summary>
/// An option key passed, with its value in a parallel array, to the extension entry that
/// DriverFunctions.LaunchKernel calls.
/// </summary>
internal enum KernelArg
{
    None = 0
}
