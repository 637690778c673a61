using System;

/// <summary>
/// Opaque native dropout descriptor.
/// </summary>
internal struct DeviceHandle4
{
	public IntPtr Pointer;
}
