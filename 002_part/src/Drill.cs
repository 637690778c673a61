/*
 * Wraps raw host memory as typed element buffers and walks three-dimensional volumes element by
 * element. Each buffer class takes a pointer and an element count, and computes its byte size as
 * count times the marshalled element size. Every copy moves that whole byte size through
 * DeviceApi, and any nonzero CudaResult is thrown as a CudaException. Lock registers the block
 * with the device API, and Release or Dispose unregisters it; ReadValue asks the device API for a
 * device-side pointer to the same block. The enumerators step the first index fastest, and
 * CharVariant turns other typed values into a char by switching on their kind code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Typed view over a block of Node values in host memory that the caller supplies; the class never
/// allocates or frees that block, it only indexes it, copies it and registers or unregisters it
/// with the device API.
/// </summary>
internal sealed class NativeItemBuffer : IDisposable
{
    #region Deklaracje
    /// <summary>
    /// Start address of the block, used as given by every copy, by Lock, Release and ReadValue,
    /// and, through elementy, by the indexer.
    /// </summary>
    private IntPtr field;
    /// <summary>
    /// Same address as field, typed as Node so the indexer can step in whole elements instead of
    /// bytes.
    /// </summary>
    unsafe private Node* elementy;

    /// <summary>
    /// Result of the most recent DeviceApi call; each method overwrites it, and the value stored by
    /// Dispose is never checked.
    /// </summary>
    private CudaResult return_c;
    /// <summary>
    /// True only after Lock succeeded and before Release or Dispose cleared it; Dispose reads it to
    /// decide whether there is anything to unregister.
    /// </summary>
    private Boolean jest_rezydent;
    /// <summary>
    /// Set by Dispose; every copy, Lock, Release and ReadValue checks it first and throws
    /// ObjectDisposedException, while the indexer and the Get methods do not.
    /// </summary>
    private Boolean dispozyt;
    /// <summary>
    /// Bytes per element as Marshal.SizeOf reports for Node, so byte counts follow the marshalled
    /// layout rather than the managed one.
    /// </summary>
    private NativeSize element_length = (NativeSize)0;
    /// <summary>
    /// Element count exactly as the constructor received it; nothing compares it with the real size
    /// of the block behind field.
    /// </summary>
    private NativeSize length = (NativeSize)0;
    #endregion

    #region Konstruktory
    /// <summary>
    /// Stores the pointer and count without any checks, so a null pointer or an oversized count
    /// only shows up at the first index access or copy.
    /// </summary>
    unsafe public NativeItemBuffer(IntPtr pointery, NativeSize theLength)
    {
        this.field = pointery;
        this.length = theLength;
        element_length = (NativeSize)Marshal.SizeOf(typeof(Node));
        elementy = (Node*)(void*)this.field;
    }

    /// <summary>
    /// The finalizer passes false, which skips the whole body of ReleaseHandle; a block still
    /// registered when the object is collected is left registered.
    /// </summary>
    ~NativeItemBuffer()
    {
        ReleaseHandle(false);
    }
    public void Dispose()
    {
        // Passing true is the only path that unregisters; SuppressFinalize follows because the
        // finalizer would add nothing once this has run.
        ReleaseHandle(true);
        System.GC.SuppressFinalize(this);
    }
    protected void ReleaseHandle(Boolean disposing)
    {
        // Runs only on the first explicit Dispose; later calls find dispozyt set and return at
        // once, so Dispose may be called any number of times.
        if (disposing && !dispozyt)
        {
            if (jest_rezydent) {
                // The unregister result lands in return_c but is not tested, so Dispose never
                // throws, and the flag is cleared even when the call failed.
                return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
                jest_rezydent = false;
            }

            // Marked disposed whether or not the block was ever locked.
            dispozyt = true;
        }
    }
    #endregion

    #region Metody publiczne
    public IntPtr GetHandle()
    {
        // Still returns the pointer after Dispose; this getter has no disposed check.
        return field;
    }
    public NativeSize GetByteLength()
    {
        // Size of the whole block in bytes; every copy and Lock use this value, so all transfers
        // move the full buffer and never part of it.
        return length * element_length;
    }
    public NativeSize GetElementCount()
    {
        return length;
    }
    public Boolean GetOwnsHandle()
    {
        // Reports the registration flag set by Lock and cleared by Release or Dispose, not whether
        // the class owns the memory.
        return jest_rezydent;
    }
    unsafe public Node this[NativeSize index]
    {
        get
        {
            // No bounds or disposed check: the caller must keep index below GetElementCount and
            // the block must still be valid, or this reads outside it.
            return elementy[(int)index];
        }
        set
        {
            // Writes straight into host memory; a later Read or ReadStrided carries the change to
            // the device side.
            elementy[(int)index] = value;
        }
    }
    #endregion

    #region Kopiowanie
    public void Read(ValueHolder destination, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Copies all GetByteLength bytes from this block into the destination array starting at
        // offset; on failure return_c keeps the error and the exception carries it.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoA(destination, offset, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(ValueHolder destination)
    {
        // Offset zero means the copy starts at the beginning of the destination array.
        Read(destination, (NativeSize)0);
    }
    public void Read(ArrayView destination)
    {
        // The ArrayView overloads unwrap to the ValueHolder handle and reuse the overloads above,
        // so the disposed check and error handling stay in one place.
        Read(destination.GetHandle(), (NativeSize)0);
    }
    public void Read(ArrayView destination, NativeSize offset)
    {
        Read(destination.GetHandle(), offset);
    }
    public void Write(ValueHolder source, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Reverse direction: fills the whole block from the array at offset; the size comes from
        // this buffer, not from the array.
        return_c = DeviceApi.SynchronousCopies.MemcpyAtoH(field, source, offset, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(ValueHolder source)
    {
        Write(source, (NativeSize)0);
    }
    public void Write(ArrayView source)
    {
        Write(source.GetHandle(), (NativeSize)0);
    }
    public void Write(ArrayView source, NativeSize offset)
    {
        Write(source.GetHandle(), offset);
    }
    public void Read(BufferHandle destination)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Copies the whole block from host to the destination device memory; the destination needs
        // room for GetByteLength bytes.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoD(destination, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(NativeArray<Node> destination)
    {
        // Only the device pointer is taken from the NativeArray; the number of bytes copied still
        // comes from this buffer's length.
        Read(destination.GetDevicePointer());
    }
    public void Write(BufferHandle source)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Fills the whole block from device memory at source; the source must hold at least
        // GetByteLength bytes.
        return_c = DeviceApi.SynchronousCopies.MemcpyDtoH(field, source, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(NativeArray<Node> source)
    {
        Write(source.GetDevicePointer());
    }
    public void ReadStrided(ValueHolder destination, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // The Strided methods call the Async copies and hand over the stream; no stride value is
        // passed, only the same offset and full byte length as Read.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoAAsync(destination, offset, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(ValueHolder destination, Handle stream)
    {
        ReadStrided(destination, stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream)
    {
        ReadStrided(destination.GetHandle(), stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream, NativeSize offset)
    {
        ReadStrided(destination.GetHandle(), stream, offset);
    }
    public void WriteStrided(ValueHolder source, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async counterpart of Write: fills the block from the array on the given stream; a
        // nonzero result at submission throws as in the synchronous path.
        return_c = DeviceApi.AsynchronousCopies.MemcpyAtoHAsync(field, source, offset, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(ValueHolder source, Handle stream)
    {
        WriteStrided(source, stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream)
    {
        WriteStrided(source.GetHandle(), stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream, NativeSize offset)
    {
        WriteStrided(source.GetHandle(), stream, offset);
    }
    public void ReadStrided(BufferHandle destination, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async host-to-device copy of the whole block on the given stream.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoDAsync(destination, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(NativeArray<Node> destination, Handle stream)
    {
        ReadStrided(destination.GetDevicePointer(), stream);
    }
    public void WriteStrided(BufferHandle source, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async device-to-host fill of the whole block on the given stream.
        return_c = DeviceApi.AsynchronousCopies.MemcpyDtoHAsync(field, source, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(NativeArray<Node> source, Handle stream)
    {
        WriteStrided(source.GetDevicePointer(), stream);
    }
    #endregion

    #region Operacje niejawne
    public BufferHandle ReadValue()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());
        // Starts as default and is returned only when the device API reports success; the flags
        // argument to the call is fixed at 0.
        BufferHandle theValue = default(BufferHandle);

        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostGetDevicePointer(ref theValue, field, 0);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        return theValue;
    }
    public void Lock(AllocationFlags flags)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Registers exactly GetByteLength bytes from field with the caller's flags; jest_rezydent
        // is set only after a zero result, so a failed Lock leaves Dispose with nothing to undo.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostRegister(field, this.GetByteLength(), flags);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = true;
    }
    public void Release()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Unregisters even if Lock was never called; any error from the device API surfaces as a
        // CudaException and then the flag keeps its old value.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = false;
    }
    #endregion
}

/// <summary>
/// Same shape as the Node buffer, over FloatVector3 elements: a view of caller-supplied host memory
/// that it copies and registers but never frees.
/// </summary>
internal sealed class NativeSecondBuffer : IDisposable
{
    #region Deklaracje
    private IntPtr field;
    /// <summary>
    /// Typed alias of field so indexing advances by one FloatVector3 at a time.
    /// </summary>
    unsafe private FloatVector3* elementy;

    private CudaResult return_c;
    /// <summary>
    /// Tracks a successful Lock; Release and Dispose clear it.
    /// </summary>
    private Boolean jest_rezydent;
    /// <summary>
    /// Once true, the copy, Lock, Release and ReadValue methods throw ObjectDisposedException.
    /// </summary>
    private Boolean dispozyt;
    private NativeSize element_length = (NativeSize)0;
    private NativeSize length = (NativeSize)0;
    #endregion

    #region Konstruktory
    unsafe public NativeSecondBuffer(IntPtr pointery, NativeSize theLength)
    {
        this.field = pointery;
        this.length = theLength;
        // Element size is measured once here with Marshal.SizeOf(FloatVector3) and reused by
        // GetByteLength for every copy and registration.
        element_length = (NativeSize)Marshal.SizeOf(typeof(FloatVector3));
        elementy = (FloatVector3*)(void*)this.field;
    }

    ~NativeSecondBuffer()
    {
        // Finalizer path: disposing is false, so nothing is unregistered and dispozyt stays false.
        ReleaseHandle(false);
    }
    public void Dispose()
    {
        ReleaseHandle(true);
        System.GC.SuppressFinalize(this);
    }
    protected void ReleaseHandle(Boolean disposing)
    {
        // Only the first explicit Dispose gets past this check; it unregisters a locked block and
        // then marks the object disposed.
        if (disposing && !dispozyt)
        {
            if (jest_rezydent) {
                // Result stored but not tested; a failed unregister does not stop Dispose.
                return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
                jest_rezydent = false;
            }

            dispozyt = true;
        }
    }
    #endregion

    #region Metody publiczne
    public IntPtr GetHandle()
    {
        return field;
    }
    public NativeSize GetByteLength()
    {
        // The count multiplied by the marshalled FloatVector3 size, which is the byte count every
        // transfer below uses.
        return length * element_length;
    }
    public NativeSize GetElementCount()
    {
        return length;
    }
    public Boolean GetOwnsHandle()
    {
        return jest_rezydent;
    }
    unsafe public FloatVector3 this[NativeSize index]
    {
        get
        {
            // Unchecked pointer read: index must be below GetElementCount and the block must still
            // exist.
            return elementy[(int)index];
        }
        set
        {
            elementy[(int)index] = value;
        }
    }
    #endregion

    #region Kopiowanie
    public void Read(ValueHolder destination, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Whole-buffer copy from host into the destination array at offset; nonzero results throw
        // CudaException.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoA(destination, offset, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(ValueHolder destination)
    {
        Read(destination, (NativeSize)0);
    }
    public void Read(ArrayView destination)
    {
        Read(destination.GetHandle(), (NativeSize)0);
    }
    public void Read(ArrayView destination, NativeSize offset)
    {
        Read(destination.GetHandle(), offset);
    }
    public void Write(ValueHolder source, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Fills the whole host block from the array at offset, byte count taken from this buffer.
        return_c = DeviceApi.SynchronousCopies.MemcpyAtoH(field, source, offset, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(ValueHolder source)
    {
        Write(source, (NativeSize)0);
    }
    public void Write(ArrayView source)
    {
        Write(source.GetHandle(), (NativeSize)0);
    }
    public void Write(ArrayView source, NativeSize offset)
    {
        Write(source.GetHandle(), offset);
    }
    public void Read(BufferHandle destination)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Host-to-device copy of every element of the block.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoD(destination, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(NativeArray<FloatVector3> destination)
    {
        Read(destination.GetDevicePointer());
    }
    public void Write(BufferHandle source)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Device-to-host copy filling every element of the block.
        return_c = DeviceApi.SynchronousCopies.MemcpyDtoH(field, source, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(NativeArray<FloatVector3> source)
    {
        Write(source.GetDevicePointer());
    }
    public void ReadStrided(ValueHolder destination, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Same copy as Read but through the Async call with the caller's stream.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoAAsync(destination, offset, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(ValueHolder destination, Handle stream)
    {
        ReadStrided(destination, stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream)
    {
        ReadStrided(destination.GetHandle(), stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream, NativeSize offset)
    {
        ReadStrided(destination.GetHandle(), stream, offset);
    }
    public void WriteStrided(ValueHolder source, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async fill of the block from the array at offset, queued with the caller's stream.
        return_c = DeviceApi.AsynchronousCopies.MemcpyAtoHAsync(field, source, offset, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(ValueHolder source, Handle stream)
    {
        WriteStrided(source, stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream)
    {
        WriteStrided(source.GetHandle(), stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream, NativeSize offset)
    {
        WriteStrided(source.GetHandle(), stream, offset);
    }
    public void ReadStrided(BufferHandle destination, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async host-to-device copy of the whole block.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoDAsync(destination, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(NativeArray<FloatVector3> destination, Handle stream)
    {
        ReadStrided(destination.GetDevicePointer(), stream);
    }
    public void WriteStrided(BufferHandle source, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async device-to-host copy into the whole block.
        return_c = DeviceApi.AsynchronousCopies.MemcpyDtoHAsync(field, source, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(NativeArray<FloatVector3> source, Handle stream)
    {
        WriteStrided(source.GetDevicePointer(), stream);
    }
    #endregion

    #region Operacje niejawne
    public BufferHandle ReadValue()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());
        BufferHandle theValue = default(BufferHandle);

        // Device pointer for this host block, written into theValue only on success.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostGetDevicePointer(ref theValue, field, 0);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        return theValue;
    }
    public void Lock(AllocationFlags flags)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Registration covers the full GetByteLength range; the flag is set after the call
        // succeeds, never before.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostRegister(field, this.GetByteLength(), flags);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = true;
    }
    public void Release()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Unregisters regardless of the flag, and clears it only when the call returns zero.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = false;
    }
    #endregion
}

/// <summary>
/// Third buffer of the same pattern, here over Item elements in caller-supplied host memory.
/// </summary>
internal sealed class NativeThirdBuffer : IDisposable
{
    #region Deklaracje
    private IntPtr field;
    /// <summary>
    /// Lets the indexer address Item elements directly at field.
    /// </summary>
    unsafe private Item* elementy;

    private CudaResult return_c;
    private Boolean jest_rezydent;
    private Boolean dispozyt;
    private NativeSize element_length = (NativeSize)0;
    /// <summary>
    /// Element count from the constructor; GetByteLength multiplies it by element_length.
    /// </summary>
    private NativeSize length = (NativeSize)0;
    #endregion

    #region Konstruktory
    /// <summary>
    /// Pointer and count are kept without validation.
    /// </summary>
    unsafe public NativeThirdBuffer(IntPtr pointery, NativeSize theLength)
    {
        this.field = pointery;
        this.length = theLength;
        // Marshalled size of Item, used in every byte count of this class.
        element_length = (NativeSize)Marshal.SizeOf(typeof(Item));
        elementy = (Item*)(void*)this.field;
    }

    ~NativeThirdBuffer()
    {
        // Called by the garbage collector with false, so no device API call happens here.
        ReleaseHandle(false);
    }
    public void Dispose()
    {
        ReleaseHandle(true);
        System.GC.SuppressFinalize(this);
    }
    protected void ReleaseHandle(Boolean disposing)
    {
        // The first Dispose unregisters a locked block and sets dispozyt; later calls do nothing.
        if (disposing && !dispozyt)
        {
            if (jest_rezydent) {
                // Return code kept but not checked, so Dispose does not throw.
                return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
                jest_rezydent = false;
            }

            dispozyt = true;
        }
    }
    #endregion

    #region Metody publiczne
    public IntPtr GetHandle()
    {
        return field;
    }
    public NativeSize GetByteLength()
    {
        // Byte size of the whole block; all copies and Lock use it.
        return length * element_length;
    }
    public NativeSize GetElementCount()
    {
        return length;
    }
    public Boolean GetOwnsHandle()
    {
        return jest_rezydent;
    }
    unsafe public Item this[NativeSize index]
    {
        get
        {
            // No range check: index must stay below GetElementCount.
            return elementy[(int)index];
        }
        set
        {
            elementy[(int)index] = value;
        }
    }
    #endregion

    #region Kopiowanie
    public void Read(ValueHolder destination, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Copies the whole block into the array at offset and throws on a nonzero result.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoA(destination, offset, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(ValueHolder destination)
    {
        Read(destination, (NativeSize)0);
    }
    public void Read(ArrayView destination)
    {
        Read(destination.GetHandle(), (NativeSize)0);
    }
    public void Read(ArrayView destination, NativeSize offset)
    {
        Read(destination.GetHandle(), offset);
    }
    public void Write(ValueHolder source, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Whole-block fill from the array at offset.
        return_c = DeviceApi.SynchronousCopies.MemcpyAtoH(field, source, offset, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(ValueHolder source)
    {
        Write(source, (NativeSize)0);
    }
    public void Write(ArrayView source)
    {
        Write(source.GetHandle(), (NativeSize)0);
    }
    public void Write(ArrayView source, NativeSize offset)
    {
        Write(source.GetHandle(), offset);
    }
    public void Read(BufferHandle destination)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Host-to-device copy of every Item in the block.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoD(destination, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(NativeArray<Item> destination)
    {
        Read(destination.GetDevicePointer());
    }
    public void Write(BufferHandle source)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Device-to-host fill of every Item in the block.
        return_c = DeviceApi.SynchronousCopies.MemcpyDtoH(field, source, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(NativeArray<Item> source)
    {
        Write(source.GetDevicePointer());
    }
    public void ReadStrided(ValueHolder destination, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async version of Read on the caller's stream, same size and offset.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoAAsync(destination, offset, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(ValueHolder destination, Handle stream)
    {
        ReadStrided(destination, stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream)
    {
        ReadStrided(destination.GetHandle(), stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream, NativeSize offset)
    {
        ReadStrided(destination.GetHandle(), stream, offset);
    }
    public void WriteStrided(ValueHolder source, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async version of Write on the caller's stream.
        return_c = DeviceApi.AsynchronousCopies.MemcpyAtoHAsync(field, source, offset, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(ValueHolder source, Handle stream)
    {
        WriteStrided(source, stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream)
    {
        WriteStrided(source.GetHandle(), stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream, NativeSize offset)
    {
        WriteStrided(source.GetHandle(), stream, offset);
    }
    public void ReadStrided(BufferHandle destination, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async host-to-device copy of the whole block.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoDAsync(destination, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(NativeArray<Item> destination, Handle stream)
    {
        ReadStrided(destination.GetDevicePointer(), stream);
    }
    public void WriteStrided(BufferHandle source, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async device-to-host fill of the whole block.
        return_c = DeviceApi.AsynchronousCopies.MemcpyDtoHAsync(field, source, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(NativeArray<Item> source, Handle stream)
    {
        WriteStrided(source.GetDevicePointer(), stream);
    }
    #endregion

    #region Operacje niejawne
    public BufferHandle ReadValue()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());
        BufferHandle theValue = default(BufferHandle);

        // Device-side pointer for this block, flags fixed at 0, returned only when the call
        // succeeds.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostGetDevicePointer(ref theValue, field, 0);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        return theValue;
    }
    public void Lock(AllocationFlags flags)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Registers the full byte range with the caller's flags and marks the block as registered
        // only on success.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostRegister(field, this.GetByteLength(), flags);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = true;
    }
    public void Release()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Unregisters the block; the flag is cleared only after a zero result.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = false;
    }
    #endregion
}

/// <summary>
/// Same pattern over 64-bit integers, the one buffer here whose element size is fixed: 8 bytes per
/// long.
/// </summary>
internal sealed class NativeInt64Buffer : IDisposable
{
    #region Deklaracje
    private IntPtr field;
    /// <summary>
    /// Lets the indexer read and write longs directly at field.
    /// </summary>
    unsafe private long* elementy;

    private CudaResult return_c;
    private Boolean jest_rezydent;
    private Boolean dispozyt;
    /// <summary>
    /// Always 8 after construction, since Marshal.SizeOf of long is 8.
    /// </summary>
    private NativeSize element_length = (NativeSize)0;
    private NativeSize length = (NativeSize)0;
    #endregion

    #region Konstruktory
    unsafe public NativeInt64Buffer(IntPtr pointery, NativeSize theLength)
    {
        this.field = pointery;
        this.length = theLength;
        // With length 1000, element_length is 8, so GetByteLength gives 8000 bytes for every copy
        // and for Lock.
        element_length = (NativeSize)Marshal.SizeOf(typeof(long));
        elementy = (long*)(void*)this.field;
    }

    ~NativeInt64Buffer()
    {
        // The finalizer passes false, so a registered block stays registered when only the
        // finalizer runs.
        ReleaseHandle(false);
    }
    public void Dispose()
    {
        ReleaseHandle(true);
        System.GC.SuppressFinalize(this);
    }
    protected void ReleaseHandle(Boolean disposing)
    {
        // Unregisters once on the first explicit Dispose and marks the object disposed.
        if (disposing && !dispozyt)
        {
            if (jest_rezydent) {
                // Return code not inspected; Dispose always completes.
                return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
                jest_rezydent = false;
            }

            dispozyt = true;
        }
    }
    #endregion

    #region Metody publiczne
    public IntPtr GetHandle()
    {
        return field;
    }
    public NativeSize GetByteLength()
    {
        // Worked example: 1000 elements times 8 bytes gives 8000, the byte count every transfer
        // below uses.
        return length * element_length;
    }
    public NativeSize GetElementCount()
    {
        return length;
    }
    public Boolean GetOwnsHandle()
    {
        return jest_rezydent;
    }
    unsafe public long this[NativeSize index]
    {
        get
        {
            // Unchecked read at field plus index times 8 bytes; index must be below
            // GetElementCount.
            return elementy[(int)index];
        }
        set
        {
            elementy[(int)index] = value;
        }
    }
    #endregion

    #region Kopiowanie
    public void Read(ValueHolder destination, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Copies all GetByteLength bytes into the array at offset; nonzero results throw.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoA(destination, offset, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(ValueHolder destination)
    {
        Read(destination, (NativeSize)0);
    }
    public void Read(ArrayView destination)
    {
        Read(destination.GetHandle(), (NativeSize)0);
    }
    public void Read(ArrayView destination, NativeSize offset)
    {
        Read(destination.GetHandle(), offset);
    }
    public void Write(ValueHolder source, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Fills the whole block from the array at offset.
        return_c = DeviceApi.SynchronousCopies.MemcpyAtoH(field, source, offset, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(ValueHolder source)
    {
        Write(source, (NativeSize)0);
    }
    public void Write(ArrayView source)
    {
        Write(source.GetHandle(), (NativeSize)0);
    }
    public void Write(ArrayView source, NativeSize offset)
    {
        Write(source.GetHandle(), offset);
    }
    public void Read(BufferHandle destination)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Host-to-device copy of all longs in the block.
        return_c = DeviceApi.SynchronousCopies.MemcpyHtoD(destination, field, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Read(NativeArray<long> destination)
    {
        Read(destination.GetDevicePointer());
    }
    public void Write(BufferHandle source)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Device-to-host fill of all longs in the block.
        return_c = DeviceApi.SynchronousCopies.MemcpyDtoH(field, source, this.GetByteLength());
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void Write(NativeArray<long> source)
    {
        Write(source.GetDevicePointer());
    }
    public void ReadStrided(ValueHolder destination, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async variant of Read on the given stream.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoAAsync(destination, offset, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(ValueHolder destination, Handle stream)
    {
        ReadStrided(destination, stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream)
    {
        ReadStrided(destination.GetHandle(), stream, (NativeSize)0);
    }
    public void ReadStrided(ArrayView destination, Handle stream, NativeSize offset)
    {
        ReadStrided(destination.GetHandle(), stream, offset);
    }
    public void WriteStrided(ValueHolder source, Handle stream, NativeSize offset)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async variant of Write on the given stream.
        return_c = DeviceApi.AsynchronousCopies.MemcpyAtoHAsync(field, source, offset, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(ValueHolder source, Handle stream)
    {
        WriteStrided(source, stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream)
    {
        WriteStrided(source.GetHandle(), stream, (NativeSize)0);
    }
    public void WriteStrided(ArrayView source, Handle stream, NativeSize offset)
    {
        WriteStrided(source.GetHandle(), stream, offset);
    }
    public void ReadStrided(BufferHandle destination, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async host-to-device copy of the whole block.
        return_c = DeviceApi.AsynchronousCopies.MemcpyHtoDAsync(destination, field, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void ReadStrided(NativeArray<long> destination, Handle stream)
    {
        ReadStrided(destination.GetDevicePointer(), stream);
    }
    public void WriteStrided(BufferHandle source, Handle stream)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Async device-to-host fill of the whole block.
        return_c = DeviceApi.AsynchronousCopies.MemcpyDtoHAsync(field, source, this.GetByteLength(), stream);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
    }
    public void WriteStrided(NativeArray<long> source, Handle stream)
    {
        WriteStrided(source.GetDevicePointer(), stream);
    }
    #endregion

    #region Operacje niejawne
    public BufferHandle ReadValue()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());
        BufferHandle theValue = default(BufferHandle);

        // Device pointer for this block, returned only on success.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostGetDevicePointer(ref theValue, field, 0);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        return theValue;
    }
    public void Lock(AllocationFlags flags)
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Registers all 8 times length bytes; the flag is set only after success.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostRegister(field, this.GetByteLength(), flags);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = true;
    }
    public void Release()
    {
        if (dispozyt == true)
            throw new ObjectDisposedException(this.ToString());

        // Unregisters and clears the flag on success; a failure throws and leaves the flag as it
        // was.
        return_c = DeviceApi.HostMemoryAndPointerAttributes.MemHostUnregister(field);
        if ((int)return_c != 0)
            throw new CudaException(return_c);
        jest_rezydent = false;
    }
    #endregion
}

internal sealed partial class NativeItemEnumerator : System.Collections.Generic.IEnumerator<Node>, System.Collections.IEnumerator, IDisposable
{
    /// <summary>
    /// Enumerates a NodeVolume with index_i fastest, then index_j, then index_k; starting index_i
    /// at -1 puts the first MoveNext on element (0, 0, 0).
    /// </summary>
    public NativeItemEnumerator(NodeVolume tablica)
    {
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
        source = tablica;
    }

    /// <summary>
    /// Nothing to release: the enumerator only holds a reference to the volume and three counters.
    /// </summary>
    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Returns to the position before the first element, the same state the constructor sets
        // up.
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
    }

    public Node Current
    {
        get
        {
            // Reads the volume at the current indices; it is valid only after MoveNext has
            // returned true.
            return source[index_i, index_j, index_k];
        }
    }

    object System.Collections.IEnumerator.Current
    {
        get
        {
            // Non-generic Current gives the same element, boxed as object.
            return source[index_i, index_j, index_k];
        }
    }

    public Boolean MoveNext()
    {
        // Trace for width 2, height 2, depth 1: calls visit (0,0,0), (1,0,0), (0,1,0), (1,1,0);
        // the fifth call carries index_i into index_j and index_j into index_k, so index_k becomes
        // 1.
        index_i += 1;
        if ((long)index_i >= (long)source.GetWidth())
        {
            index_i = (NativeSize)0;
            index_j += 1;
            if ((long)index_j >= (long)source.GetHeight())
            {
                index_j = (NativeSize)0;
                index_k += 1;
            }
        }
        // Only the depth bound ends the walk, so with depth 0 the very first call returns false.
        if ((long)index_k >= (long)source.GetDepth())
            return false;
        return true;
    }

    /// <summary>
    /// Cursor position in the first dimension, bounded by GetWidth.
    /// </summary>
    private NativeSize index_i;
    private NativeSize index_j;
    private NativeSize index_k;
    /// <summary>
    /// Volume being walked; its dimensions are read again on every MoveNext.
    /// </summary>
    private NodeVolume source;
}

internal sealed partial class NativeThirdEnumerator : System.Collections.Generic.IEnumerator<Item>, System.Collections.IEnumerator, IDisposable
{
    /// <summary>
    /// Walks an ItemVolume in the same order, first index fastest, starting just before (0, 0, 0).
    /// </summary>
    public NativeThirdEnumerator(ItemVolume tablica)
    {
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
        source = tablica;
    }

    /// <summary>
    /// No resources to free.
    /// </summary>
    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Back to the before-first position.
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
    }

    public Item Current
    {
        get
        {
            // Element at the current three indices.
            return source[index_i, index_j, index_k];
        }
    }

    object System.Collections.IEnumerator.Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    public Boolean MoveNext()
    {
        // Step the first index; on reaching the width it wraps to 0 and carries into the second,
        // which carries into the third at the height.
        index_i += 1;
        if ((long)index_i >= (long)source.GetWidth())
        {
            index_i = (NativeSize)0;
            index_j += 1;
            if ((long)index_j >= (long)source.GetHeight())
            {
                index_j = (NativeSize)0;
                index_k += 1;
            }
        }
        // Stop once the third index reaches the depth.
        if ((long)index_k >= (long)source.GetDepth())
            return false;
        return true;
    }

    private NativeSize index_i;
    private NativeSize index_j;
    private NativeSize index_k;
    private ItemVolume source;
}

internal sealed partial class NativeRecordEnumerator : System.Collections.Generic.IEnumerator<UInt32Scalar>, System.Collections.IEnumerator, IDisposable
{
    /// <summary>
    /// Walks a UInt32ScalarVolume with the first index fastest, starting just before (0, 0, 0).
    /// </summary>
    public NativeRecordEnumerator(UInt32ScalarVolume tablica)
    {
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
        source = tablica;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Restores the constructor's starting position.
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
    }

    public UInt32Scalar Current
    {
        get
        {
            // Element at the current cursor.
            return source[index_i, index_j, index_k];
        }
    }

    object System.Collections.IEnumerator.Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    public Boolean MoveNext()
    {
        // Advance with carry: width bounds index_i, height bounds index_j.
        index_i += 1;
        if ((long)index_i >= (long)source.GetWidth())
        {
            index_i = (NativeSize)0;
            index_j += 1;
            if ((long)index_j >= (long)source.GetHeight())
            {
                index_j = (NativeSize)0;
                index_k += 1;
            }
        }
        // The walk ends when index_k reaches the depth.
        if ((long)index_k >= (long)source.GetDepth())
            return false;
        return true;
    }

    private NativeSize index_i;
    private NativeSize index_j;
    private NativeSize index_k;
    private UInt32ScalarVolume source;
}

internal sealed partial class NativeUInt16Enumerator : System.Collections.Generic.IEnumerator<UInt16>, System.Collections.IEnumerator, IDisposable
{
    /// <summary>
    /// Walks a UInt16Volume with the first index fastest, starting just before (0, 0, 0).
    /// </summary>
    public NativeUInt16Enumerator(UInt16Volume tablica)
    {
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
        source = tablica;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Restores the before-first position.
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
    }

    public UInt16 Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    object System.Collections.IEnumerator.Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    public Boolean MoveNext()
    {
        // Advance with carry from index_i to index_j to index_k.
        index_i += 1;
        if ((long)index_i >= (long)source.GetWidth())
        {
            index_i = (NativeSize)0;
            index_j += 1;
            if ((long)index_j >= (long)source.GetHeight())
            {
                index_j = (NativeSize)0;
                index_k += 1;
            }
        }
        // Ends when index_k reaches the depth.
        if ((long)index_k >= (long)source.GetDepth())
            return false;
        return true;
    }

    private NativeSize index_i;
    private NativeSize index_j;
    private NativeSize index_k;
    private UInt16Volume source;
}

internal sealed partial class NativeSequenceEnumerator : System.Collections.Generic.IEnumerator<Short3Vector>, System.Collections.IEnumerator, IDisposable
{
    /// <summary>
    /// Walks a Short3VectorVolume in the same first-index-fastest order.
    /// </summary>
    public NativeSequenceEnumerator(Short3VectorVolume tablica)
    {
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
        source = tablica;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Restores the before-first position.
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
    }

    public Short3Vector Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    object System.Collections.IEnumerator.Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    public Boolean MoveNext()
    {
        // Advance with carry through the three indices.
        index_i += 1;
        if ((long)index_i >= (long)source.GetWidth())
        {
            index_i = (NativeSize)0;
            index_j += 1;
            if ((long)index_j >= (long)source.GetHeight())
            {
                index_j = (NativeSize)0;
                index_k += 1;
            }
        }
        // Ends when index_k reaches the depth.
        if ((long)index_k >= (long)source.GetDepth())
            return false;
        return true;
    }

    private NativeSize index_i;
    private NativeSize index_j;
    private NativeSize index_k;
    private Short3VectorVolume source;
}

internal sealed partial class NativeSecondEnumerator : System.Collections.Generic.IEnumerator<FloatVector3>, System.Collections.IEnumerator, IDisposable
{
    /// <summary>
    /// Walks a FloatVector3Volume in the same first-index-fastest order.
    /// </summary>
    public NativeSecondEnumerator(FloatVector3Volume tablica)
    {
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
        source = tablica;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Restores the before-first position.
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
    }

    public FloatVector3 Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    object System.Collections.IEnumerator.Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    public Boolean MoveNext()
    {
        // Advance with carry through the three indices.
        index_i += 1;
        if ((long)index_i >= (long)source.GetWidth())
        {
            index_i = (NativeSize)0;
            index_j += 1;
            if ((long)index_j >= (long)source.GetHeight())
            {
                index_j = (NativeSize)0;
                index_k += 1;
            }
        }
        // Ends when index_k reaches the depth.
        if ((long)index_k >= (long)source.GetDepth())
            return false;
        return true;
    }

    private NativeSize index_i;
    private NativeSize index_j;
    private NativeSize index_k;
    private FloatVector3Volume source;
}

internal sealed partial class NativeInt64Enumerator : System.Collections.Generic.IEnumerator<long>, System.Collections.IEnumerator, IDisposable
{
    /// <summary>
    /// Walks an Int64Volume in the same first-index-fastest order.
    /// </summary>
    public NativeInt64Enumerator(Int64Volume tablica)
    {
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
        source = tablica;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        // Restores the before-first position.
        index_i = (NativeSize)(-1);
        index_j = (NativeSize)0;
        index_k = (NativeSize)0;
    }

    public long Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    object System.Collections.IEnumerator.Current
    {
        get
        {
            return source[index_i, index_j, index_k];
        }
    }

    public Boolean MoveNext()
    {
        // Advance with carry: for width 3 and height 2, the element after (2, 0, k) is (0, 1, k).
        index_i += 1;
        if ((long)index_i >= (long)source.GetWidth())
        {
            index_i = (NativeSize)0;
            index_j += 1;
            if ((long)index_j >= (long)source.GetHeight())
            {
                index_j = (NativeSize)0;
                index_k += 1;
            }
        }
        // Ends when index_k reaches the depth; with depth 0 the first call already returns false.
        if ((long)index_k >= (long)source.GetDepth())
            return false;
        return true;
    }

    private NativeSize index_i;
    private NativeSize index_j;
    private NativeSize index_k;
    private Int64Volume source;
}

/// <summary>
/// Typed value holding one char; its kind code is 6, the code AssignFrom treats as another
/// CharVariant.
/// </summary>
internal sealed class CharVariant : TypedValue
{
    /// <summary>
    /// Backing field; both Value and the copy method read it.
    /// </summary>
    private Char wartosc;

    /// <summary>
    /// Passes kind 6 to the base, matching case 6 in AssignFrom.
    /// </summary>
    public CharVariant() : base(6)
    {
    }

    public Char Value
    {
        get
        {
            return wartosc;
        }
        set
        {
            wartosc = value;
        }
    }

    public override Object ValueObject
    {
        get
        {
            return Value;
        }
        set
        {
            // Convert.ToChar on the object: null gives the zero character, a one-character string
            // gives that character, and numbers outside 0 to 65535 throw OverflowException.
            Value = Convert.ToChar(value);
        }
    }

    /// <summary>
    /// Copies the source's state before converting, so the state changes even when the
    /// conversion then throws.
    /// </summary>
    public override TypedValue AssignFrom(TypedValue arg)
    {
        this.SetState(arg.GetState());

        // Chooses the conversion by the source's kind code and casts arg to the matching class; a
        // kind that does not match the object's real class throws InvalidCastException.
        switch (arg.GetKind())
        {
            case 15:
                // Goes through Convert.ToChar, so range and format are checked there and failures
                // throw instead of truncating, unlike the plain casts below.
                Value = Convert.ToChar(((BoolData)arg).Value());
                break;
            case 1:
                // A plain (Char) cast keeps only the low 16 bits in the default unchecked context,
                // so 65601 becomes 65, the letter A.
                Value = (Char)((BoolValue)arg).GetValue();
                break;
            case 13:
                Value = (Char)((BflValue)arg).GetValue();
                break;
            case 26:
                Value = (Char)((ShortValue)arg).GetValue();
                break;
            case 3:
                Value = (Char)((AcpValue)arg).GetValue();
                break;
            case 14:
                Value = (Char)((ULongValue2)arg).Value2();
                break;
            case 16:
                Value = (Char)((TeValue)arg).GetValue();
                break;
            case 0:
                // Narrows to int first; the (Char) cast then keeps the low 16 bits of that int.
                Value = (Char)(int)((PointerValue)arg).GetValue();
                break;
            case 20:
                // Narrows to uint first, then keeps the low 16 bits as the char.
                Value = (Char)(uint)((NativeUIntValue)arg).GetValue();
                break;
            case 7:
                // Converted with Convert.ToChar rather than cast, so an unsuitable value throws
                // instead of wrapping.
                Value = Convert.ToChar(((ObjectValueNode)arg).hmy());
                break;
            case 17:
                Value = (Char)((SByteValue)arg).Value();
                break;
            case 12:
                Value = (Char)((CharValue)arg).GetValue();
                break;
            case 6:
                // Same kind: copies the other CharVariant's character unchanged.
                Value = ((CharVariant)arg).Value;
                break;
            case 19:
                // The enum is boxed and handed to Convert.ToChar.
                Value = Convert.ToChar((object)((EnumWrapper)arg).GetEnum());
                break;
            // Any type code not listed throws, leaving Value unchanged but the state already
            // copied.
            default:
                throw new System.ArgumentOutOfRangeException();
        }

        // Returns this, so a call can be chained or its result used as the assigned value.
        return this;
    }

    /// <summary>
    /// Returns a new CharVariant with the same character and state, independent of this one.
    /// </summary>
    public override TypedValue __n6facab01f64abfff1edb16f7()
    {
        // Built through the parameterless constructor, so the copy also carries kind 6.
        CharVariant kopia = new CharVariant();
        kopia.Value = wartosc;
        // State is taken from this object after the character is set.
        kopia.SetState(GetState());
        return kopia;
    }
}
