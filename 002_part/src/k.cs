using System;

/// <summary>
/// Opaque native runtime stream handle.
/// </summary>
internal struct k
{
	public IntPtr Pointer;
}
