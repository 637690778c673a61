/// <summary>
/// The payload of a ResourceBinding: one storage area (128 bytes, as the driver's resource
/// description reserves) read as whichever member the binding's Kind names.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 128)]
internal struct ResourceUnion
{
    [System.Runtime.InteropServices.FieldOffset(0)]
    public ValueHolder Buffer;

    [System.Runtime.InteropServices.FieldOffset(0)]
    public ConstantBinding Constant;

    [System.Runtime.InteropServices.FieldOffset(0)]
    public ArrayLayout Array;

    [System.Runtime.InteropServices.FieldOffset(0)]
    public ImageLayout Image;
}
