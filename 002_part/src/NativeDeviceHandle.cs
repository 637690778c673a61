using System;

/// <summary>
/// Opaque native hybrid (HYB) sparse matrix handle, filled in by the library's create call.
/// </summary>
internal struct NativeDeviceHandle
{
	public IntPtr Pointer;
}
