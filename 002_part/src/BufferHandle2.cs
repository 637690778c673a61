using System;

/// <summary>
/// Opaque native activation descriptor.
/// </summary>
internal struct BufferHandle2
{
	public IntPtr Pointer;
}
