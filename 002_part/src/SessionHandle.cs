using System;

/// <summary>
/// Opaque native refactorization (RF) solver handle, filled in by the library's create call.
/// </summary>
internal struct SessionHandle
{
	public IntPtr Pointer;
}
