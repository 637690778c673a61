using System;

/// <summary>
/// Opaque native runtime stream handle.
/// </summary>
internal struct RuntimeStreamHandle
{
	public IntPtr Pointer;
}
