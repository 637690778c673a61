/// <summary>
/// Channel order of a texture or image format; None when not given.
/// </summary>
internal enum ChannelOrder2
{
    None,
    Rgb,
    Bgr,
    Rgba,
    Bgra,
}
