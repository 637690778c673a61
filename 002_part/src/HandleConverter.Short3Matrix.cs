/// <summary>
/// The Short3Matrix part of HandleConverter: kept apart because its element type Short3Vector lives in Type.cs.
/// </summary>
internal static partial class HandleConverter
{
    public static Short3Matrix ToShort3Matrix(NativeHandle3<Short3Vector> handle)
    {
        return new Short3Matrix(handle.GetDevicePointer(), (int)handle.GetWidth(), (int)handle.GetHeight(), (int)handle.GetPitch());
    }
}
