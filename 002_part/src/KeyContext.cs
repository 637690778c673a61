using System;

/// <summary>
/// Map flags of a registered graphics resource (CU_GRAPHICS_MAP_RESOURCE_FLAGS), set by
/// KeyedSession.Attach.
/// </summary>
[Flags]
internal enum KeyContext : uint
{
    None = 0,
    ReadOnly = 1,
    WriteDiscard = 2,
}
