using System;

/// <summary>
/// Driver handle of a registered graphics resource (CUgraphicsResource), created by
/// CudaNative.Methods.Create and owned by KeyedSession.
/// </summary>
internal struct KeyHandle
{
    public IntPtr Pointer;
}
