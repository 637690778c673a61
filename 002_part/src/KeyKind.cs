/// <summary>
/// OpenGL target of the image a KeyedSession registers (the GLenum passed to
/// cuGraphicsGLRegisterImage).
/// </summary>
internal enum KeyKind : uint
{
    Texture2D = 0x0DE1,
    Texture3D = 0x806F,
    TextureRectangle = 0x84F5,
    TextureCubeMap = 0x8513,
    Texture2DArray = 0x8C1A,
    Renderbuffer = 0x8D41,
}
