/// <summary>
/// NPP discrete cosine/wavelet direction as the transform wrappers pass it.
/// </summary>
internal enum Transform
{
    Forward,
    Inverse,
}
