/*
 * Wraps an existing host pointer as an array of LongScalar elements and moves its contents through
 * the device driver API. Every transfer uses length times the marshalled size of LongScalar as its
 * byte count, so each copy covers the whole buffer. The copy overloads funnel into eight methods,
 * synchronous and stream-based, that check the disposed flag, store the driver's status in result
 * and throw CudaException when it is nonzero. Register and Unregister pin or release the memory
 * with the driver and track this in registered, which Dispose reads to unregister before marking
 * the object disposed.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class NativeBuffer : System.IDisposable
{
	/// <summary>
	/// Host address supplied by the caller; this class never allocates or frees it.
	/// </summary>
	private nint pointer;

	/// <summary>
	/// The same address typed as LongScalar*, used by the indexer.
	/// </summary>
	private unsafe LongScalar* data;

	private NativeSize length = (NativeSize)0;

	private NativeSize elementSize = (NativeSize)0;

	/// <summary>
	/// Status of the most recent driver call; it is assigned before the check, so it still holds
	/// the code after a failed call.
	/// </summary>
	private CudaResult result;

	private bool registered;

	private bool disposed;

	public unsafe NativeBuffer(nint pointer, NativeSize length)
	{
		this.pointer = pointer;
		this.length = length;
		// With 100 elements and an elementSize of 8, GetByteLength() returns 800.
		elementSize = (NativeSize)Marshal.SizeOf(typeof(LongScalar));
		data = (LongScalar*)(void*)(System.IntPtr)this.pointer;
	}

	~NativeBuffer()
	{
		// The finalizer passes disposing false, so it does nothing; the memory is only
		// unregistered through Dispose.
		ReleaseResources(disposing: false);
	}

	public void Dispose()
	{
		ReleaseResources(disposing: true);
		System.GC.SuppressFinalize(this);
	}

	protected void ReleaseResources(bool disposing)
	{
		if (disposing && !disposed)
		{
			// The unregister status is stored here but not checked, so Dispose does not throw when
			// the driver reports a failure.
			if (registered)
			{
				result = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(pointer);
				registered = false;
			}
			disposed = true;
		}
	}

	public nint GetHandle()
	{
		return pointer;
	}

	public NativeSize GetByteLength()
	{
		return length * elementSize;
	}

	public NativeSize GetLength()
	{
		return length;
	}

	public bool IsRegistered()
	{
		return registered;
	}

	/// <summary>
	/// Reads and writes through the raw pointer with the index cast to int; nothing checks the
	/// index against length or against disposed.
	/// </summary>
	public unsafe LongScalar this[NativeSize index]
	{
		get
		{
			return data[(int)index];
		}
		set
		{
			data[(int)index] = value;
		}
	}

	public void CopyFrom(ValueHolder source, NativeSize offset)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		// The offset is applied to the ValueHolder side only, while the wrapped pointer is always
		// used from its start.
		result = DeviceApi.SynchronousCopies.MemcpyHtoA(source, offset, pointer, GetByteLength());
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyFrom(ValueHolder source)
	{
		CopyFrom(source, (NativeSize)0);
	}

	/// <summary>
	/// The ArrayView overloads only unwrap the view's handle and forward it to the ValueHolder
	/// versions.
	/// </summary>
	public void CopyFrom(ArrayView source)
	{
		CopyFrom(source.GetHandle(), (NativeSize)0);
	}

	public void CopyFrom(ArrayView source, NativeSize offset)
	{
		CopyFrom(source.GetHandle(), offset);
	}

	public void CopyTo(ValueHolder destination, NativeSize offset)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.SynchronousCopies.MemcpyAtoH(pointer, destination, offset, GetByteLength());
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyTo(ValueHolder destination)
	{
		CopyTo(destination, (NativeSize)0);
	}

	public void CopyTo(ArrayView destination)
	{
		CopyTo(destination.GetHandle(), (NativeSize)0);
	}

	public void CopyTo(ArrayView destination, NativeSize offset)
	{
		CopyTo(destination.GetHandle(), offset);
	}

	/// <summary>
	/// A direct transfer between the wrapped pointer and a device address, with no offset.
	/// </summary>
	public void CopyFrom(BufferHandle source)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.SynchronousCopies.MemcpyHtoD(source, pointer, GetByteLength());
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyFrom(NativeArray<LongScalar> source)
	{
		CopyFrom(source.GetDevicePointer());
	}

	public void CopyTo(BufferHandle destination)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.SynchronousCopies.MemcpyDtoH(pointer, destination, GetByteLength());
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyTo(NativeArray<LongScalar> destination)
	{
		CopyTo(destination.GetDevicePointer());
	}

	/// <summary>
	/// Stream variants hand the stream to the driver's asynchronous copy, so the status check
	/// covers only the enqueue and the wrapped memory must stay valid until the stream has
	/// finished.
	/// </summary>
	public void CopyFrom(ValueHolder source, Handle stream, NativeSize offset)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.AsynchronousCopies.MemcpyHtoAAsync(source, offset, pointer, GetByteLength(), stream);
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyFrom(ValueHolder source, Handle stream)
	{
		CopyFrom(source, stream, (NativeSize)0);
	}

	public void CopyFrom(ArrayView source, Handle stream)
	{
		CopyFrom(source.GetHandle(), stream, (NativeSize)0);
	}

	public void CopyFrom(ArrayView source, Handle stream, NativeSize offset)
	{
		CopyFrom(source.GetHandle(), stream, offset);
	}

	public void CopyTo(ValueHolder destination, Handle stream, NativeSize offset)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.AsynchronousCopies.MemcpyAtoHAsync(pointer, destination, offset, GetByteLength(), stream);
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyTo(ValueHolder destination, Handle stream)
	{
		CopyTo(destination, stream, (NativeSize)0);
	}

	public void CopyTo(ArrayView destination, Handle stream)
	{
		CopyTo(destination.GetHandle(), stream, (NativeSize)0);
	}

	public void CopyTo(ArrayView destination, Handle stream, NativeSize offset)
	{
		CopyTo(destination.GetHandle(), stream, offset);
	}

	public void CopyFrom(BufferHandle source, Handle stream)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.AsynchronousCopies.MemcpyHtoDAsync(source, pointer, GetByteLength(), stream);
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyFrom(NativeArray<LongScalar> source, Handle stream)
	{
		CopyFrom(source.GetDevicePointer(), stream);
	}

	public void CopyTo(BufferHandle destination, Handle stream)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.AsynchronousCopies.MemcpyDtoHAsync(pointer, destination, GetByteLength(), stream);
		if (result != 0)
		{
			throw new CudaException(result);
		}
	}

	public void CopyTo(NativeArray<LongScalar> destination, Handle stream)
	{
		CopyTo(destination.GetDevicePointer(), stream);
	}

	/// <summary>
	/// Asks the driver, with flags 0, for the device address that maps this host memory; a nonzero
	/// status throws instead of returning.
	/// </summary>
	public BufferHandle Fetch()
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		BufferHandle handle = default(BufferHandle);
		result = DeviceApi.HostMemoryAndPointerAttributes.MemHostGetDevicePointer(ref handle, pointer, 0);
		if (result != 0)
		{
			throw new CudaException(result);
		}
		return handle;
	}

	public void Register(AllocationFlags flags)
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		// Registers GetByteLength() bytes; registered is set only after the call succeeds.
		result = DeviceApi.HostMemoryAndPointerAttributes.MemHostRegister(pointer, GetByteLength(), flags);
		if (result != 0)
		{
			throw new CudaException(result);
		}
		registered = true;
	}

	/// <summary>
	/// If the driver refuses, this throws and registered keeps its previous value.
	/// </summary>
	public void Unregister()
	{
		if (disposed)
		{
			throw new System.ObjectDisposedException(ToString());
		}
		result = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(pointer);
		if (result != 0)
		{
			throw new CudaException(result);
		}
		registered = false;
	}
}
