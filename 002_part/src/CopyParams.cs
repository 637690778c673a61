/// <summary>
/// The kind selector passed to the extension entry behind DriverFunctions.CreateHandle.
/// </summary>
internal enum CopyParams
{
    None = 0
}
