using System; using System.Collections.Generic; using System.Diagnostics; using System.Linq; using System.Reflection; using System.Runtime.InteropServices; using System.Text; using System.Threading.Tasks;
/// <summary>
/// Wraps a device pointer as a buffer of Int4Vector elements. The count is in elements, and every
/// copy moves the whole buffer.
/// </summary>
internal sealed class NativeBuffer3 : IDisposable
{
  private IntPtr handle;
  private unsafe Int4Vector* elements;
  private CudaResult result;
  private bool allocated;
  private bool disposed;
  private NativeSize count = 0;
  private NativeSize elementSize = 0;
  /// <summary>
  /// The pointer is only wrapped here. No memory is allocated, and allocated stays false until
  /// Allocate succeeds.
  /// </summary>
  public unsafe NativeBuffer3(IntPtr pointer,NativeSize size)
  {
    handle=pointer;
    count=size;
    // The element size is the marshaled size of Int4Vector. ByteLength depends on it.
    elementSize=Marshal.SizeOf(typeof(Int4Vector));
    elements=(Int4Vector*)(void*)handle;
  }
/// <summary>
/// Passing false makes the finalizer do nothing, so device memory is released only through Dispose
/// or Free.
/// </summary>
~NativeBuffer3()
  {
    ReleaseHandle(false);
  }
public void Dispose()
  {
    ReleaseHandle(true);
    GC.SuppressFinalize(this);
  }
protected void ReleaseHandle(bool disposing)
  {
    // The disposed flag makes a second Dispose a no-op, so Free is never issued twice from here.
    if(disposing&&!disposed)
    {
      if(allocated)
      {
        // The result is stored and not checked, so Dispose never throws a CudaException.
        result=DeviceApi.MemoryManagement.Free(handle);
        allocated=false;
      }

      disposed=true;
    }
  }
public IntPtr GetHandle()
  {
    return handle;
  }
public NativeSize ByteLength()
  {
    // With 16-byte elements and a count of 10, this gives 160 bytes.
    return count*elementSize;
  }
public NativeSize Count()
  {
    return count;
  }
public bool IsAllocated()
  {
    return allocated;
  }
// The GPU memory buffer value at specific index
public unsafe Int4Vector this[NativeSize index]
  {
    get
    {
      // The index is cast to int and is not checked against Count. Callers must keep it below
      // Count.
      return elements[(int)index];
    }

    set
    {
      elements[(int)index]=value;
    }
  }
public void Write(ValueHolder source,NativeSize offset)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    // Copies ByteLength bytes no matter how large the source is. The offset applies to the source
    // side.
    result=DeviceApi.SynchronousMemcpy.Copy(source,offset,handle,ByteLength());
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Write(ValueHolder source)
  {
    Write(source,0);
  }
public void Write(ArrayView source)
  {
    Write(source.ToValueHolder(),0);
  }
public void Write(ArrayView source,NativeSize offset)
  {
    Write(source.ToValueHolder(),offset);
  }
public void Read(ValueHolder destination,NativeSize offset)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    // Copies the whole buffer into the destination at the offset. The destination must hold
    // ByteLength bytes past that offset.
    result=DeviceApi.SynchronousMemcpy.Copy(handle,destination,offset,ByteLength());
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Read(ValueHolder destination)
  {
    Read(destination,0);
  }
public void Read(ArrayView destination)
  {
    Read(destination.ToValueHolder(),0);
  }
public void Read(ArrayView destination,NativeSize offset)
  {
    Read(destination.ToValueHolder(),offset);
  }
public void Write(BufferHandle source)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    // Copies the full ByteLength, so the source buffer must be at least as large as this one.
    result=DeviceApi.SynchronousMemcpy.Copy(source,handle,ByteLength());
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Write(NativeArray<Int4Vector> source)
  {
    Write(source.GetBufferHandle());
  }
public void Read(BufferHandle destination)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    result=DeviceApi.SynchronousMemcpy.Copy(handle,destination,ByteLength());
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Read(NativeArray<Int4Vector> destination)
  {
    Read(destination.GetBufferHandle());
  }
public void Write(ValueHolder source,Handle stream,NativeSize offset)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    // Asynchronous on the given stream. Host data must stay valid until the stream has finished
    // this copy.
    result=DeviceApi.AsynchronousMemcpy.CopyAsync(source,offset,handle,ByteLength(),stream);
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Write(ValueHolder source,Handle stream)
  {
    Write(source,stream,0);
  }
public void Write(ArrayView source,Handle stream)
  {
    Write(source.ToValueHolder(),stream,0);
  }
public void Write(ArrayView source,Handle stream,NativeSize offset)
  {
    Write(source.ToValueHolder(),stream,offset);
  }
public void Read(ValueHolder destination,Handle stream,NativeSize offset)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    // The destination is filled only after the stream reaches this copy, not when this method
    // returns.
    result=DeviceApi.AsynchronousMemcpy.CopyAsync(handle,destination,offset,ByteLength(),stream);
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Read(ValueHolder destination,Handle stream)
  {
    Read(destination,stream,0);
  }
public void Read(ArrayView destination,Handle stream)
  {
    Read(destination.ToValueHolder(),stream,0);
  }
public void Read(ArrayView destination,Handle stream,NativeSize offset)
  {
    Read(destination.ToValueHolder(),stream,offset);
  }
public void Write(BufferHandle source,Handle stream)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    result=DeviceApi.AsynchronousMemcpy.CopyAsync(source,handle,ByteLength(),stream);
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Write(NativeArray<Int4Vector> source,Handle stream)
  {
    Write(source.GetBufferHandle(),stream);
  }
public void Read(BufferHandle destination,Handle stream)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    result=DeviceApi.AsynchronousMemcpy.CopyAsync(handle,destination,ByteLength(),stream);
    if(result!=0)
    {
      throw new CudaException(result);
    }
  }
public void Read(NativeArray<Int4Vector> destination,Handle stream)
  {
    Read(destination.GetBufferHandle(),stream);
  }
public BufferHandle ReadValue()
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    BufferHandle value=new BufferHandle();
    // The flags argument is 0. A non-zero result throws, and no handle is returned.
    result=DeviceApi.MemoryManagement.Allocate(ref value,handle,0);
    if(result!=0)
    {
      throw new CudaException(result);
    }

    return value;
  }
public void Allocate(AllocationFlags flags)
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    result=DeviceApi.MemoryManagement.Allocate(handle,ByteLength(),flags);
    if(result!=0)
    {
      throw new CudaException(result);
    }

    // Set only after a successful call, so a failed allocation leaves Dispose with nothing to
    // free.
    allocated=true;
  }
public void Free()
  {
    if(disposed)
    {
      throw new ObjectDisposedException(ToString());
    }

    result=DeviceApi.MemoryManagement.Free(handle);
    if(result!=0)
    {
      throw new CudaException(result);
    }

    // Cleared only on success. After a failed Free the buffer still counts as allocated.
    allocated=false;
  }
}
/// <summary>
/// Derives two byte counts from the bit length of the blob's parameters. The reversed flag swaps
/// which count gets which formula.
/// </summary>
internal sealed class ByteCountCalculator
{
  private KeyBlob keyBlob;
  private int bitCount;
  private int firstCount;
  private int secondCount;
  public ByteCountCalculator()
  { }
public void Configure(bool reversed,KeyBlob blob)
  {
    keyBlob=blob;
      bitCount=keyBlob.GetParameters().GetBitLength();
      // Configure must run before FirstCount, SecondCount, WritePadded or Materialize, because
      // they read state set here.
      SetFirstCount(ComputeFirstCount(bitCount,reversed));
      SetSecondCount(ComputeSecondCount(bitCount,reversed));
  }
public int FirstCount()
  {
    return firstCount;
  }
private void SetFirstCount(int value)
  {
    firstCount=value;
  }
public int SecondCount()
  {
    return secondCount;
  }
private void SetSecondCount(int value)
  {
    secondCount=value;
  }
private static int ComputeFirstCount(int bits,bool reversed)
  {

      if(!reversed)
      {
        // Rounds bits up to whole bytes. 12 bits gives 2, and 16 bits gives 2.
        return (bits+7)/8;
      }
      else
      {
        // One less than the rounded-up byte count. 12 bits gives 1, and 16 bits gives 1.
        return ((bits-1)/8+1)-1;
      }
  }
private static int ComputeSecondCount(int bits,bool reversed)
  {

      if(!reversed)
      {
        return ((bits-1)/8+1)-1;
      }
      else
      {
        return (bits+7)/8;
      }
  }
public SeedValue CreateSegment(byte[] data,int offset,int length)
  {
    return new SeedValue(1,data,offset,length);
  }
public int WritePadded(SeedValue value,byte[] buffer,int offset)
  {
    // Zero-fills on the left up to SecondCount. A value longer than SecondCount makes padding
    // negative, and Array.Clear then throws.
    int padding=this.SecondCount()-value.GetLength();
        Array.Clear(buffer,offset,padding);
        offset+=padding;
        value.Apply(buffer,offset);
        // Returns the fixed width, not the length of the value, so callers always advance by
        // SecondCount.
        return this.SecondCount();
  }
public SeedValue Materialize(SeedValue value)
  {
    return value.Apply(keyBlob.GetKey(),keyBlob.GetParameters());
  }
}
