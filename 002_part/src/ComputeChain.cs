/*
 * Wraps a two-dimensional native buffer of ComplexFloat elements and forwards each operation to a
 * kernel under SignalInterop.Kernels. Every call passes BaseHandle with Offset, which holds this
 * buffer's pitch, and Stride, which holds the width and height. The other chains and operands
 * involved contribute only their pointer and pitch. Each wrapper stores the native status in
 * LastStatus and then calls NativeException3.Check, so a failing kernel surfaces as an exception.
 * A chain either allocates its own buffer through the builder kernel or wraps a handle and pitch
 * supplied by the caller. The reduction methods also need a scratch buffer, sized by a matching
 * Get...BufferSize call.
 */
using System.Runtime.InteropServices;

internal sealed class ComputeChain : MatrixBase
{
  public ComputeChain(int width, int height)
  {
    // Extent and Stride both get the same width and height. Stride is the size passed to every
    // kernel call below.
    Extent.Width = width;
    Extent.Height = height;
    Stride.Width = width;
    Stride.Height = height;
    ElementCount = 4;
    IsReadOnly = true;
    ElementStride = Marshal.SizeOf(typeof(ComplexFloat));
    // Allocate writes the row pitch of the new allocation into Offset by reference. Every later
    // kernel call passes that value as this buffer's pitch.
    NativeHandle4 = SignalInterop.Kernels.Builder.Allocate(width, height, ref Offset);
    // A zero handle means the allocation failed, so the constructor throws before BaseHandle is
    // assigned.
    if (NativeHandle4.Handle == (NativeSize)0)
    {
      throw new NativeException3(StringTable.Get(751342243), null);
    }
    // BaseHandle is the pointer passed for this chain in every kernel call.
    BaseHandle = NativeHandle4;
  }

  public ComputeChain(BufferHandle buffer, int width, int height, int pitch, bool readOnly)
  {
    // Unlike the allocating constructor, this one takes an existing handle and the caller's pitch
    // as they are. Nothing is checked for a zero handle.
    NativeHandle4 = buffer;
    BaseHandle = NativeHandle4;
    Extent.Width = width;
    Extent.Height = height;
    Stride.Width = width;
    Stride.Height = height;
    Offset = pitch;
    ElementCount = 4;
    IsReadOnly = readOnly;
    ElementStride = Marshal.SizeOf(typeof(ComplexFloat));
  }

  /// <summary>
  /// This overload leaves the chain writable, because readOnly is fixed to false.
  /// </summary>
  public ComputeChain(BufferHandle buffer, int width, int height, int pitch) : this(buffer, width, height, pitch, false)
  {
  }

  /// <summary>
  /// Wraps the handle that source.GetBuffer() returns, with source's width, height and pitch. The
  /// new chain is writable whatever source's own flag is.
  /// </summary>
  public ComputeChain(MatrixBase source) : this(source.GetBuffer(), source.GetWidth(), source.GetHeight(), source.GetPitch(), false)
  {
  }

  /// <summary>
  /// Unpacks Width and Height and allocates through the first constructor.
  /// </summary>
  public ComputeChain(Dimensions2 size) : this(size.Width, size.Height)
  {
  }

  /// <summary>
  /// The Dimensions2 overloads only unpack Width and Height and then chain to the int overloads.
  /// </summary>
  public ComputeChain(BufferHandle buffer, Dimensions2 size, int pitch, bool readOnly) : this(buffer, size.Width, size.Height, pitch, readOnly)
  {
  }

  public ComputeChain(BufferHandle buffer, Dimensions2 size, int pitch) : this(buffer, size.Width, size.Height, pitch)
  {
  }

  ~ComputeChain()
  {
    // The finalizer passes false to Dispose; what is released on that path is decided in the base
    // class.
    Dispose(false);
  }

  public void TransferTo(ComputeChain destination)
  {
    // The region is this chain's Stride; destination's own size is never consulted. Destination
    // must therefore span at least this chain's width and height.
    LastStatus = SignalInterop.Kernels.Elementwise.Transfer(BaseHandle, Offset, destination.GetPointer(), destination.GetPitch(), Stride);
    // LastStatus is assigned before Check runs, so the status stays readable on the object whether
    // Check throws or returns.
    NativeException3.Check(LastStatus, this);
  }

  public void TransferAlternateTo(ComputeChain destination)
  {
    // Same arguments as TransferTo, routed to the kernel's TransferAlternate entry.
    LastStatus = SignalInterop.Kernels.Elementwise.TransferAlternate(BaseHandle, Offset, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void Fill(ComplexFloat[] values)
  {
    // The array comes first and this buffer last, the same order the one-argument Apply forms use
    // for their source and this chain.
    LastStatus = SignalInterop.Kernels.Decomposition.Fill(values, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void FillAlternate(ComplexFloat[] values)
  {
    LastStatus = SignalInterop.Kernels.Decomposition.FillAlternate(values, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirst(ComputeChain source, ComputeChain destination)
  {
    // In the two-image forms this chain is the first operand, source the second, and destination
    // the third pointer. All three are walked over this chain's Stride with their own pitches.
    LastStatus = SignalInterop.Kernels.ImageFirst.Apply(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirst(ComputeChain source)
  {
    // The one-image form passes source first and puts this chain in the position that destination
    // takes in the two-image form.
    LastStatus = SignalInterop.Kernels.ImageFirst.Apply(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirst(ComplexFloat[] constants, ComputeChain destination)
  {
    // The constant forms replace the source image with a ComplexFloat array. The call goes to the
    // matching Constant... kernel group instead of the Image... group.
    LastStatus = SignalInterop.Kernels.ConstantFirst.Apply(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirst(ComplexFloat[] constants)
  {
    // With no destination, this chain again takes the last buffer position, after the constants.
    LastStatus = SignalInterop.Kernels.ConstantFirst.Apply(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirstAlternate(ComputeChain source, ComputeChain destination)
  {
    // Each ...Alternate method passes exactly the same arguments as its plain counterpart, calling
    // ApplyAlternate instead of Apply.
    LastStatus = SignalInterop.Kernels.ImageFirst.ApplyAlternate(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirstAlternate(ComputeChain source)
  {
    LastStatus = SignalInterop.Kernels.ImageFirst.ApplyAlternate(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirstAlternate(ComplexFloat[] constants, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ConstantFirst.ApplyAlternate(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFirstAlternate(ComplexFloat[] constants)
  {
    LastStatus = SignalInterop.Kernels.ConstantFirst.ApplyAlternate(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecond(ComputeChain source, ComputeChain destination)
  {
    // ApplySecond repeats the four argument shapes of ApplyFirst, routed to the ImageSecond and
    // ConstantSecond kernels.
    LastStatus = SignalInterop.Kernels.ImageSecond.Apply(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecond(ComputeChain source)
  {
    LastStatus = SignalInterop.Kernels.ImageSecond.Apply(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecond(ComplexFloat[] constants, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ConstantSecond.Apply(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecond(ComplexFloat[] constants)
  {
    LastStatus = SignalInterop.Kernels.ConstantSecond.Apply(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecondAlternate(ComputeChain source, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ImageSecond.ApplyAlternate(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecondAlternate(ComputeChain source)
  {
    LastStatus = SignalInterop.Kernels.ImageSecond.ApplyAlternate(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecondAlternate(ComplexFloat[] constants, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ConstantSecond.ApplyAlternate(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplySecondAlternate(ComplexFloat[] constants)
  {
    LastStatus = SignalInterop.Kernels.ConstantSecond.ApplyAlternate(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThird(ComputeChain source, ComputeChain destination)
  {
    // ApplyThird repeats the same four shapes on ImageThird and ConstantThird.
    LastStatus = SignalInterop.Kernels.ImageThird.Apply(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThird(ComputeChain source)
  {
    LastStatus = SignalInterop.Kernels.ImageThird.Apply(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThird(ComplexFloat[] constants, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ConstantThird.Apply(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThird(ComplexFloat[] constants)
  {
    LastStatus = SignalInterop.Kernels.ConstantThird.Apply(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThirdAlternate(ComputeChain source, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ImageThird.ApplyAlternate(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThirdAlternate(ComputeChain source)
  {
    LastStatus = SignalInterop.Kernels.ImageThird.ApplyAlternate(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThirdAlternate(ComplexFloat[] constants, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ConstantThird.ApplyAlternate(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyThirdAlternate(ComplexFloat[] constants)
  {
    LastStatus = SignalInterop.Kernels.ConstantThird.ApplyAlternate(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourth(ComputeChain source, ComputeChain destination)
  {
    // ApplyFourth repeats the same four shapes on ImageFourth and ConstantFourth.
    LastStatus = SignalInterop.Kernels.ImageFourth.Apply(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourth(ComputeChain source)
  {
    LastStatus = SignalInterop.Kernels.ImageFourth.Apply(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourth(ComplexFloat[] constants, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ConstantFourth.Apply(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourth(ComplexFloat[] constants)
  {
    LastStatus = SignalInterop.Kernels.ConstantFourth.Apply(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourthAlternate(ComputeChain source, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ImageFourth.ApplyAlternate(BaseHandle, Offset, source.GetPointer(), source.GetPitch(), destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourthAlternate(ComputeChain source)
  {
    LastStatus = SignalInterop.Kernels.ImageFourth.ApplyAlternate(source.GetPointer(), source.GetPitch(), BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourthAlternate(ComplexFloat[] constants, ComputeChain destination)
  {
    LastStatus = SignalInterop.Kernels.ConstantFourth.ApplyAlternate(BaseHandle, Offset, constants, destination.GetPointer(), destination.GetPitch(), Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ApplyFourthAlternate(ComplexFloat[] constants)
  {
    LastStatus = SignalInterop.Kernels.ConstantFourth.ApplyAlternate(constants, BaseHandle, Offset, Stride);
    NativeException3.Check(LastStatus, this);
  }

  public void ReduceMultiplication(Operand operand, NativeArray<double> result)
  {
    // This overload allocates a fresh scratch buffer on every call, sized by
    // GetMultiplicationBufferSize for the current Stride.
    NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMultiplicationBufferSize());
    LastStatus = SignalInterop.Kernels.Multiplication.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    // The scratch buffer is disposed before Check runs, so it is released even when the kernel
    // reports a failing status.
    buffer.Dispose();
    NativeException3.Check(LastStatus, this);
  }

  /// <summary>
  /// This overload lets the caller reuse one scratch buffer across calls instead of allocating one
  /// each time.
  /// </summary>
  public void ReduceMultiplication(Operand operand, NativeArray<double> result, NativeArray<byte> buffer)
  {
    // The caller's buffer must be at least the required size. For example, a required 4096 bytes
    // against a 2048-byte buffer throws, while an equal size passes.
    if (GetMultiplicationBufferSize() > buffer.GetSize())
    {
      throw new NativeException3(StringTable.Get(751342369));
    }
    // Result is written through its device pointer, so it must be a NativeArray<double> with
    // device memory behind it.
    LastStatus = SignalInterop.Kernels.Multiplication.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    NativeException3.Check(LastStatus, this);
  }

  public int GetMultiplicationBufferSize()
  {
    int size = 0;
    // The required size depends only on Stride, so it can be queried once and reused while the
    // dimensions stay the same.
    LastStatus = SignalInterop.Kernels.Multiplication.GetBufferSize(Stride, ref size);
    NativeException3.Check(LastStatus, this);
    return size;
  }

  public void ReduceAccumulation(Operand operand, NativeArray<double> result)
  {
    // The accumulation reduction follows the same pattern: a per-call scratch buffer, disposed
    // before the status check.
    NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetAccumulationBufferSize());
    LastStatus = SignalInterop.Kernels.Accumulation.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    buffer.Dispose();
    NativeException3.Check(LastStatus, this);
  }

  public void ReduceAccumulation(Operand operand, NativeArray<double> result, NativeArray<byte> buffer)
  {
    // The same size guard and message as the multiplication overload, here against
    // GetAccumulationBufferSize.
    if (GetAccumulationBufferSize() > buffer.GetSize())
    {
      throw new NativeException3(StringTable.Get(751342369));
    }
    LastStatus = SignalInterop.Kernels.Accumulation.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    NativeException3.Check(LastStatus, this);
  }

  public int GetAccumulationBufferSize()
  {
    int size = 0;
    LastStatus = SignalInterop.Kernels.Accumulation.GetBufferSize(Stride, ref size);
    NativeException3.Check(LastStatus, this);
    return size;
  }

  public void ReduceScaling(Operand operand, NativeArray<double> result)
  {
    // The scaling reduction uses the same allocate, reduce, dispose, check order.
    NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetScalingBufferSize());
    LastStatus = SignalInterop.Kernels.Scaling.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    buffer.Dispose();
    NativeException3.Check(LastStatus, this);
  }

  public void ReduceScaling(Operand operand, NativeArray<double> result, NativeArray<byte> buffer)
  {
    // The caller's scratch buffer must be at least GetScalingBufferSize bytes.
    if (GetScalingBufferSize() > buffer.GetSize())
    {
      throw new NativeException3(StringTable.Get(751342369));
    }
    LastStatus = SignalInterop.Kernels.Scaling.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    NativeException3.Check(LastStatus, this);
  }

  public int GetScalingBufferSize()
  {
    int size = 0;
    LastStatus = SignalInterop.Kernels.Scaling.GetBufferSize(Stride, ref size);
    NativeException3.Check(LastStatus, this);
    return size;
  }

  public void ReduceFactorization(Operand operand, NativeArray<double> result)
  {
    // The factorization reduction uses the same allocate, reduce, dispose, check order.
    NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetFactorizationBufferSize());
    LastStatus = SignalInterop.Kernels.Factorization.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    buffer.Dispose();
    NativeException3.Check(LastStatus, this);
  }

  public void ReduceFactorization(Operand operand, NativeArray<double> result, NativeArray<byte> buffer)
  {
    // The caller's scratch buffer must be at least GetFactorizationBufferSize bytes.
    if (GetFactorizationBufferSize() > buffer.GetSize())
    {
      throw new NativeException3(StringTable.Get(751342369));
    }
    LastStatus = SignalInterop.Kernels.Factorization.Reduce(BaseHandle, Offset, operand.GetPointer(), operand.GetPitch(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
    NativeException3.Check(LastStatus, this);
  }

  public int GetFactorizationBufferSize()
  {
    int size = 0;
    // As with the other size queries, a failing status throws here instead of returning size.
    LastStatus = SignalInterop.Kernels.Factorization.GetBufferSize(Stride, ref size);
    NativeException3.Check(LastStatus, this);
    return size;
  }
}
