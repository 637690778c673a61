using System;

/// <summary>
/// Opaque native prune info handle, filled in by the library's create call.
/// </summary>
internal struct NativeQueueHandle
{
	public IntPtr Pointer;
}
