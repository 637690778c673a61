using System;

/// <summary>
/// Opaque native triangular solve (csrsv2) info handle, filled in by the library's create call.
/// </summary>
internal struct StateHandle
{
	public IntPtr Pointer;
}
