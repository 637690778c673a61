/// <summary>
/// Creation flags of a three-dimensional array (the driver's CUDA_ARRAY3D_* bits).
/// </summary>
[System.Flags]
internal enum ChannelOrder2
{
    None = 0,
    Layered = 1,
    SurfaceLoadStore = 2,
    Cubemap = 4,
    TextureGather = 8,
}
