/// <summary>
/// A pointer-sized argument passed by value to the extension entry behind
/// DriverFunctions.InvokeGraphNode.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
internal struct GraphParams
{
    public nint Pointer;
}
