using System;

/// <summary>
/// Opaque native sparse solver context handle, filled in by the library's create call.
/// </summary>
internal struct ContextHandle3
{
	public IntPtr Pointer;
}
