/// <summary>
/// Native stream handle passed to library calls.
/// </summary>
internal struct Handle
{
    public nint Pointer;
}
