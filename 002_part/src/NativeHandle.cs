using System;

/// <summary>
/// Opaque native sparse BLAS session handle, filled in by the library's create call.
/// </summary>
internal struct NativeHandle
{
	public IntPtr Pointer;
}
