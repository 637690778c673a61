/// <summary>
/// A CUDA function handle (CUfunction), kept with its context in ContextModulePair.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct FunctionHandle
{
    public nint Pointer;
}
