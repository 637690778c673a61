using System;

/// <summary>
/// Registration flags of a graphics resource (CU_GRAPHICS_REGISTER_FLAGS).
/// </summary>
[Flags]
internal enum KeyFlags : uint
{
    None = 0,
    ReadOnly = 1,
    WriteDiscard = 2,
    SurfaceLoadStore = 4,
    TextureGather = 8,
}
