/// <summary>
/// A CUDA stream handle (CUstream); the default value is the null stream.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct Handle
{
    public nint Pointer;

    public nint GetHandle()
    {
        return Pointer;
    }
}
