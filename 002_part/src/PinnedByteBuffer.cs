/*
 * Owns a byte array that stays pinned so it can hand out a fixed native address, together with a
 * logical length that starts at full capacity.
 */
using System;
using System.Runtime.InteropServices;
internal sealed class PinnedByteBuffer : NativeBufferBase
{
	private byte[] buffer;

	private int capacity;

	private IntPtr length;

	private GCHandle handle;

	public PinnedByteBuffer(int size)
	{
		capacity = size;
		buffer = new byte[capacity];
		// Pinning stops the garbage collector from moving the array, so the address taken next
		// stays valid until ReleaseHandle frees the handle.
		handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
		pointer = handle.AddrOfPinnedObject();
		accessMode = BufferAccess.ReadWrite;
		length = (IntPtr)capacity;
	}

	internal override BufferAccess[] GetAccessModes()
	{
		return new BufferAccess[2]
		{
			BufferAccess.HostPointer,
			accessMode
		};
	}

	internal override nint[] GetPointers()
	{
		if (disposed)
		{
			throw new ObjectDisposedException(ToString());
		}
		return new nint[2] { length, pointer };
	}

	public void ReleaseHandle()
	{
		if (handle.IsAllocated)
		{
			handle.Free();
		}
	}

	public string ReadString()
	{
		if (disposed)
		{
			throw new ObjectDisposedException(ToString());
		}
		// Once the handle is freed the address is no longer pinned, so an empty string is returned
		// instead of reading from it.
		if (!handle.IsAllocated)
		{
			return string.Empty;
		}
		return Marshal.PtrToStringAnsi(pointer, (int)length).Replace("", string.Empty);
	}

	internal void SetLength(IntPtr newLength)
	{
		if (disposed)
		{
			throw new ObjectDisposedException(ToString());
		}
		length = newLength;
	}

	internal void Reset()
	{
		for (int i = 0; i < capacity; i++)
		{
			buffer[i] = 0;
		}
		length = (IntPtr)capacity;
	}

	protected override void Dispose(bool disposing)
	{
		ReleaseHandle();
		base.Dispose(disposing);
	}
}
