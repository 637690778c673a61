/// <summary>
/// A pitched two-dimensional device buffer of T: pointer, width, height and pitch. (Only the part
/// the NPP image classes use; the device memory helper's version of this type is the full one.)
/// </summary>
internal sealed class NativeHandle3<T> where T : struct
{
    private readonly BufferHandle pointer;
    private readonly NativeSize width;
    private readonly NativeSize height;
    private readonly NativeSize pitch;

    public NativeHandle3(BufferHandle pointer, NativeSize width, NativeSize height, NativeSize pitch)
    {
        this.pointer = pointer;
        this.width = width;
        this.height = height;
        this.pitch = pitch;
    }

    public BufferHandle GetDevicePointer() { return pointer; }
    public BufferHandle gkw() { return pointer; }
    public NativeSize GetWidth() { return width; }
    public NativeSize gkx() { return width; }
    public NativeSize GetHeight() { return height; }
    public NativeSize gkz() { return height; }
    public NativeSize GetPitch() { return pitch; }
    public NativeSize gla() { return pitch; }
}
