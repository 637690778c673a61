using System;

/// <summary>
/// Opaque native deep neural network library handle.
/// </summary>
internal struct CommandHandle
{
	public IntPtr Pointer;
}
