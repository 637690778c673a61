using System;

/// <summary>
/// Opaque native pooling descriptor.
/// </summary>
internal struct NativeHandle5
{
	public IntPtr Pointer;
}
