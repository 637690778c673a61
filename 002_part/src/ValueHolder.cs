/// <summary>
/// A CUDA array handle (CUarray) as the driver hands it out; a zero pointer means no array.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct ValueHolder
{
    public nint Pointer;

    public nint GetHandle()
    {
        return Pointer;
    }
}
