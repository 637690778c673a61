/// <summary>
/// The NativeMatrix (GPU.cs) part of HandleConverter: kept apart because its element type ShortPair lives in fxp.cs.
/// </summary>
internal static partial class HandleConverter
{
    public static NativeMatrix hrn(NativeHandle3<ShortPair> handle)
    {
        return new NativeMatrix(handle.GetDevicePointer(), (int)handle.GetWidth(), (int)handle.GetHeight(), (int)handle.GetPitch());
    }
}
