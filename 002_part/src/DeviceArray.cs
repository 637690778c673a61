/*
 * Wraps a two-dimensional native buffer whose elements carry three ushort channels, and exposes
 * native image-processing kernels on it as instance and static methods. Constructors either
 * allocate a new buffer through the kernel builder or adopt an existing handle, and they fill in
 * the extent, stride, offset, channel count and channel step that every later call reads. Each
 * operation passes this array's base handle, offset and region size to one kernel, together with
 * the handles and offsets of the other operands. It then stores the returned status in LastStatus
 * and hands it to NativeException3.ThrowOnError. Reductions that need working memory come in
 * pairs: one overload sizes and frees its own scratch buffer, and the other checks a
 * caller-supplied buffer against the matching Get...ScratchSize query first.
 */
using System;
using Kernels = SignalInterop.Kernels;

/// <summary>
/// Sealed wrapper over MatrixBase. Most kernel calls pass this array's Stride as the region size
/// and never pass the other operand's or destination's size. The region processed is therefore set
/// by this array, and every other operand is expected to cover at least that region from its own
/// offset.
/// </summary>
internal sealed class DeviceArray : MatrixBase
{
  /// <summary>
  /// Allocates a new native buffer of width by height elements. An array made this way starts
  /// read-only, while the handle-wrapping constructors default to writable.
  /// </summary>
  public DeviceArray ( int width, int height )
  {
    Extent.Width = width;
    Extent.Height = height;
    Stride.Width = width;
    Stride.Height = height;
    // Three channels per element, so valid channel indices are 0, 1 and 2. ElementStride is the
    // step added to the base handle per channel index in CopyChannelTo and Set(value, channel).
    // For example, channel 2 is addressed at BaseHandle + 4.
    ElementCount = 3;
    IsReadOnly = true;
    ElementStride = 2;

    // Offset is passed by ref, so the builder writes the starting offset of the new buffer
    // straight into the inherited field. Later calls then use that same offset.
    NativeHandle4 = Kernels.Builder.CreateBuffer ( width, height, ref Offset );

    // A zero handle means the allocation failed. The constructor throws here, before BaseHandle is
    // set, so no half-built array reaches the caller.
    if ( NativeHandle4.Handle == (NativeSize)0 )
      throw new NativeException3 ( StringTable.Get ( 751342243 ), (Exception)null );

    // BaseHandle and NativeHandle4 refer to the same buffer. Most kernels are given BaseHandle,
    // while the geometry, border and warp calls are given NativeHandle4.
    BaseHandle = NativeHandle4;
  }

  /// <summary>
  /// Wraps a buffer that already exists instead of allocating one. No null-handle check is made
  /// here, so the caller vouches that the handle is valid. The width and height given become both
  /// Extent and Stride, and the offset is taken as given.
  /// </summary>
  public DeviceArray ( BufferHandle handle, int width, int height, int offset, bool isReadOnly )
  {
    NativeHandle4 = handle;
    BaseHandle = NativeHandle4;
    Extent.Width = width;
    Extent.Height = height;
    Stride.Width = width;
    Stride.Height = height;
    Offset = offset;
    ElementCount = 3;
    IsReadOnly = isReadOnly;
    ElementStride = 2;
  }

  /// <summary>
  /// Same as the five-argument wrapper, with the wrapped array marked writable.
  /// </summary>
  public DeviceArray ( BufferHandle handle, int width, int height, int offset )
    : this ( handle, width, height, offset, false )
  {
  }

  /// <summary>
  /// Builds a second view on the source's buffer with the same handle, width, height and offset,
  /// marked writable regardless of the source's own flag. No new memory is allocated, so both
  /// objects address the same data.
  /// </summary>
  public DeviceArray ( MatrixBase source )
    : this ( source.GetNativeHandle ( ), source.GetWidth ( ), source.GetHeight ( ), source.GetOffset ( ), false )
  {
  }

  /// <summary>
  /// Allocating constructor taking width and height as one Dimensions2 value.
  /// </summary>
  public DeviceArray ( Dimensions2 size )
    : this ( size.Width, size.Height )
  {
  }

  /// <summary>
  /// Dimensions2 form of the handle-wrapping constructor with an explicit read-only flag.
  /// </summary>
  public DeviceArray ( BufferHandle handle, Dimensions2 size, int offset, bool isReadOnly )
    : this ( handle, size.Width, size.Height, offset, isReadOnly )
  {
  }

  /// <summary>
  /// Dimensions2 form of the handle-wrapping constructor that marks the array writable.
  /// </summary>
  public DeviceArray ( BufferHandle handle, Dimensions2 size, int offset )
    : this ( handle, size.Width, size.Height, offset )
  {
  }

  /// <summary>
  /// Finalizer path of the dispose pattern. It calls Dispose with false, so any release of the
  /// native buffer happens in the inherited Dispose.
  /// </summary>
  ~DeviceArray ( )
  {
    Dispose ( false );
  }

  /// <summary>
  /// Packs the handle with Extent width, Extent height and Offset, each cast to NativeSize, into a
  /// typed handle over UInt16Vector3 elements. Extent is used here rather than Stride.
  /// </summary>
  public NativeHandle3<UInt16Vector3> ToNativeHandle ( )
  {
    return new NativeHandle3<UInt16Vector3> ( NativeHandle4, (NativeSize)Extent.Width, (NativeSize)Extent.Height, (NativeSize)Offset );
  }

  /// <summary>
  /// Lets a DeviceArray be passed wherever the typed three-channel ushort handle is expected, by
  /// calling ToNativeHandle.
  /// </summary>
  public static implicit operator NativeHandle3<UInt16Vector3>( DeviceArray array )
  {
    return array.ToNativeHandle ( );
  }

  /// <summary>
  /// Converts back the other way by delegating to HandleConverter.ToDeviceArray, so the details of
  /// the returned array come from that method.
  /// </summary>
  public static implicit operator DeviceArray( NativeHandle3<UInt16Vector3> handle )
  {
    return HandleConverter.ToDeviceArray ( handle );
  }

  /// <summary>
  /// Copies one channel of this array into a single-plane destination. The index must lie in
  /// 0..ElementCount-1, or ArgumentOutOfRangeException is thrown before any native call.
  /// </summary>
  public void CopyChannelTo ( ArrayDescriptorA destination, int channel )
  {
    if ( channel < 0 | channel >= ElementCount )
      throw new ArgumentOutOfRangeException ( StringTable.Get ( 751341758 ), StringTable.Get ( 751342218 ) );

    // The source is addressed by moving the base handle to the chosen channel and keeping the
    // array offset unchanged. Channel 1 starts at BaseHandle + 2. The destination is used at its
    // own base and offset.
    LastStatus = Kernels.Elementwise.CopyChannel ( BaseHandle + (NativeSize)( channel * ElementStride ), Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Splits the three interleaved channels into three separate planes, given in channel order.
  /// </summary>
  public void SplitTo ( ArrayDescriptorA first, ArrayDescriptorA second, ArrayDescriptorA third )
  {
    BufferHandle[] planes = new BufferHandle[] { first.GetBaseHandle ( ), second.GetBaseHandle ( ), third.GetBaseHandle ( ) };
    // Only the first plane's offset is passed, so all three planes must sit at the same offset
    // within their buffers.
    LastStatus = Kernels.Elementwise.Split ( BaseHandle, Offset, planes, first.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Static inverse of SplitTo: it interleaves three planes into the destination over the
  /// destination's stride. Because it is static, no instance owns the status, so null is passed as
  /// the exception's source and LastStatus is not updated.
  /// </summary>
  public static void Merge ( ArrayDescriptorA first, ArrayDescriptorA second, ArrayDescriptorA third, DeviceArray destination )
  {
    NativeException3.ThrowOnError ( Kernels.Elementwise.Merge ( new BufferHandle[] { first.GetBaseHandle ( ), second.GetBaseHandle ( ), third.GetBaseHandle ( ) }, first.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ) ), null );
  }

  /// <summary>
  /// Copies one channel of this array into one channel of another three-channel array. Each index
  /// is checked against the channel count of its own array.
  /// </summary>
  public void CopyChannelTo ( DeviceArray destination, int channel, int destinationChannel )
  {
    if ( channel < 0 | channel >= ElementCount )
      throw new ArgumentOutOfRangeException ( StringTable.Get ( 751341731 ), StringTable.Get ( 751342439 ) );

    if ( destinationChannel < 0 | destinationChannel >= destination.GetElementCount ( ) )
      throw new ArgumentOutOfRangeException ( StringTable.Get ( 751341736 ), StringTable.Get ( 751342514 ) );

    // Both sides are moved by channel times ElementStride, using this array's ElementStride for
    // the destination as well. Source channel 0 into destination channel 2 reads from BaseHandle +
    // 0 and writes to destination base + 4.
    LastStatus = Kernels.Elementwise.CopyChannelToChannel ( BaseHandle + (NativeSize)( channel * ElementStride ), Offset, destination.GetBaseHandle ( ) + (NativeSize)( destinationChannel * ElementStride ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Copies only the elements selected by the mask operand. What the mask's values mean is decided
  /// by the kernel.
  /// </summary>
  public void CopyTo ( DeviceArray destination, OperandA mask )
  {
    LastStatus = Kernels.Elementwise.CopyMasked ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, mask.GetBaseHandle ( ), mask.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Shifts each element left by per-channel amounts taken from values and writes the result to
  /// destination. The values array goes to the kernel unchecked, so its length must suit three
  /// channels.
  /// </summary>
  public void ShiftLeft ( uint[] values, DeviceArray destination )
  {
    LastStatus = Kernels.ConstantLeftShift.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ShiftLeft ( uint[] values )
  {
    // In-place form. The kernel takes values first and this array as the only buffer, so the
    // result overwrites this array's data.
    LastStatus = Kernels.ConstantLeftShift.Run ( values, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Right-shift counterpart of ShiftLeft with a separate destination.
  /// </summary>
  public void ShiftRight ( uint[] values, DeviceArray destination )
  {
    LastStatus = Kernels.ConstantRightShift.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Right-shifts this array in place by the per-channel amounts.
  /// </summary>
  public void ShiftRight ( uint[] values )
  {
    LastStatus = Kernels.ConstantRightShift.Run ( values, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Elementwise AND of this array and other, written to destination. All three share this array's
  /// Stride as the region.
  /// </summary>
  public void And ( DeviceArray other, DeviceArray destination )
  {
    LastStatus = Kernels.BitwiseAnd.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void And ( DeviceArray other )
  {
    // In-place form. Other is passed first and this array second, so this array is both the second
    // operand and the place where the result is written.
    LastStatus = Kernels.BitwiseAnd.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// ANDs every element with per-channel constants and writes to destination.
  /// </summary>
  public void And ( ushort[] values, DeviceArray destination )
  {
    LastStatus = Kernels.BitwiseAndConstant.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// ANDs this array in place with per-channel constants.
  /// </summary>
  public void And ( ushort[] values )
  {
    LastStatus = Kernels.BitwiseAndConstant.Run ( values, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// OR follows the same three-operand, in-place and constant patterns as And.
  /// </summary>
  public void Or ( DeviceArray other, DeviceArray destination )
  {
    LastStatus = Kernels.BitwiseOr.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place OR: other is passed first, and this array takes the second-operand and result slot.
  /// </summary>
  public void Or ( DeviceArray other )
  {
    LastStatus = Kernels.BitwiseOr.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Or ( ushort[] values, DeviceArray destination )
  {
    LastStatus = Kernels.BitwiseOrConstant.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Or ( ushort[] values )
  {
    LastStatus = Kernels.BitwiseOrConstant.Run ( values, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// XOR follows the same pattern as And and Or.
  /// </summary>
  public void Xor ( DeviceArray other, DeviceArray destination )
  {
    LastStatus = Kernels.BitwiseXor.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place XOR: other first, with this array as second operand and result.
  /// </summary>
  public void Xor ( DeviceArray other )
  {
    LastStatus = Kernels.BitwiseXor.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Xor ( ushort[] values, DeviceArray destination )
  {
    LastStatus = Kernels.BitwiseXorConstant.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Xor ( ushort[] values )
  {
    LastStatus = Kernels.BitwiseXorConstant.Run ( values, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Adds other to this array into destination. Scale is handed to the kernel unchanged, and the
  /// same trailing scale parameter appears on every arithmetic and unary overload below.
  /// </summary>
  public void Add ( DeviceArray other, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.Addition.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Add ( DeviceArray other, int scale )
  {
    // In-place add: other is passed in the first-operand position and this array receives the
    // result.
    LastStatus = Kernels.Addition.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Adds per-channel constants and writes the scaled result to destination.
  /// </summary>
  public void Add ( ushort[] values, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.ConstantAddition.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Adds per-channel constants to this array in place with the given scale.
  /// </summary>
  public void Add ( ushort[] values, int scale )
  {
    LastStatus = Kernels.ConstantAddition.Run ( values, BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Subtraction, three-operand form, with this array passed as the first operand.
  /// </summary>
  public void Subtract ( DeviceArray other, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.Subtraction.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Subtract ( DeviceArray other, int scale )
  {
    // In-place subtraction puts other in the first-operand slot and this array in the second.
    // Which operand is subtracted from which follows the kernel's argument order, not the method's
    // receiver.
    LastStatus = Kernels.Subtraction.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Subtracts per-channel constants and writes to destination.
  /// </summary>
  public void Subtract ( ushort[] values, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.ConstantSubtraction.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Subtracts per-channel constants from this array in place.
  /// </summary>
  public void Subtract ( ushort[] values, int scale )
  {
    LastStatus = Kernels.ConstantSubtraction.Run ( values, BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Elementwise product with a scale, in the same three forms as Add.
  /// </summary>
  public void Multiply ( DeviceArray other, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.ElementProduct.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Multiply ( DeviceArray other, int scale )
  {
    // In-place product: other first, this array as second operand and result.
    LastStatus = Kernels.ElementProduct.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Multiply ( ushort[] values, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.ConstantProduct.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Multiplies this array in place by per-channel constants with the given scale.
  /// </summary>
  public void Multiply ( ushort[] values, int scale )
  {
    LastStatus = Kernels.ConstantProduct.Run ( values, BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Product through a separate kernel that takes no scale argument. Its scaling, if any, is fixed
  /// inside the kernel.
  /// </summary>
  public void MultiplyScaled ( DeviceArray other, DeviceArray destination )
  {
    LastStatus = Kernels.ScaledProduct.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MultiplyScaled ( DeviceArray other )
  {
    // In-place scaled product with other as the first operand.
    LastStatus = Kernels.ScaledProduct.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MultiplyScaled ( ushort[] values, DeviceArray destination )
  {
    LastStatus = Kernels.ScaledProductConstant.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place scaled product with per-channel constants.
  /// </summary>
  public void MultiplyScaled ( ushort[] values )
  {
    LastStatus = Kernels.ScaledProductConstant.Run ( values, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Division with a scale, three-operand form, with this array first.
  /// </summary>
  public void Divide ( DeviceArray other, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.Division.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Divide ( DeviceArray other, int scale )
  {
    // In-place division: other is passed first and this array receives the quotient.
    LastStatus = Kernels.Division.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Divide ( ushort[] values, DeviceArray destination, int scale )
  {
    LastStatus = Kernels.ConstantDivision.Run ( BaseHandle, Offset, values, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Divides this array in place by per-channel constants.
  /// </summary>
  public void Divide ( ushort[] values, int scale )
  {
    LastStatus = Kernels.ConstantDivision.Run ( values, BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Division with a rounding choice passed through as a Coefficient, plus a scale. Both go to the
  /// kernel unchanged.
  /// </summary>
  public void DivideRounded ( DeviceArray other, DeviceArray destination, Coefficient rounding, int scale )
  {
    LastStatus = Kernels.RoundedDivision.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, rounding, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void DivideRounded ( DeviceArray other, Coefficient rounding, int scale )
  {
    // In-place rounded division with other in the first slot.
    LastStatus = Kernels.RoundedDivision.Run ( other.GetBaseHandle ( ), other.GetOffset ( ), BaseHandle, Offset, Stride, rounding, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Squares each element into destination. The single-array unary operations below also each have
  /// an in-place overload that passes only this array.
  /// </summary>
  public void Square ( DeviceArray destination, int scale )
  {
    LastStatus = Kernels.Squaring.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place square of this array.
  /// </summary>
  public void Square ( int scale )
  {
    LastStatus = Kernels.Squaring.Run ( BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Square root into destination with the given scale.
  /// </summary>
  public void SquareRoot ( DeviceArray destination, int scale )
  {
    LastStatus = Kernels.SquareRooting.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place square root.
  /// </summary>
  public void SquareRoot ( int scale )
  {
    LastStatus = Kernels.SquareRooting.Run ( BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Natural logarithm into destination, scaled.
  /// </summary>
  public void Logarithm ( DeviceArray destination, int scale )
  {
    LastStatus = Kernels.NaturalLogarithm.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place natural logarithm.
  /// </summary>
  public void Logarithm ( int scale )
  {
    LastStatus = Kernels.NaturalLogarithm.Run ( BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Exponential into destination, scaled.
  /// </summary>
  public void Exponential ( DeviceArray destination, int scale )
  {
    LastStatus = Kernels.Exponentiation.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place exponential.
  /// </summary>
  public void Exponential ( int scale )
  {
    LastStatus = Kernels.Exponentiation.Run ( BaseHandle, Offset, Stride, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Asks the geometry kernel for the quadrilateral this array's region maps to under the given
  /// rotation angle and shift. The result is a fresh 4 by 2 array, one row per corner, filled by
  /// the kernel.
  /// </summary>
  public double[ ,] GetRotatedQuad ( double angle, double shiftX, double shiftY )
  {
    double[ ,] quad = new double[ 4, 2 ];
    // The layout is built from Pitch and Stride, paired in the same way as destination layouts
    // built from their region origin and stride elsewhere in this file.
    LastStatus = Kernels.Geometry.GetRotatedQuad ( new ArrayLayout2 ( Pitch, Stride ), quad, angle, shiftX, shiftY );
    NativeException3.ThrowOnError ( LastStatus, this );
    return quad;
  }

  /// <summary>
  /// Same rotation query, returning a 2 by 2 bounds array instead of the four corners.
  /// </summary>
  public double[ ,] GetRotatedBounds ( double angle, double shiftX, double shiftY )
  {
    double[ ,] bounds = new double[ 2, 2 ];
    LastStatus = Kernels.Geometry.GetRotatedBounds ( new ArrayLayout2 ( Pitch, Stride ), bounds, angle, shiftX, shiftY );
    NativeException3.ThrowOnError ( LastStatus, this );
    return bounds;
  }

  /// <summary>
  /// Rotates and shifts this array into destination using the chosen interpolation. It passes
  /// NativeHandle4, not BaseHandle, plus full layouts for both sides, so the kernel can map between
  /// two regions of different sizes.
  /// </summary>
  public void RotateTo ( DeviceArray destination, double angle, double shiftX, double shiftY, ExecutionOptions interpolation )
  {
    LastStatus = Kernels.Geometry.Apply ( NativeHandle4, Stride, Offset, new ArrayLayout2 ( Pitch, Stride ), destination.GetNativeHandle ( ), destination.GetOffset ( ), new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) ), angle, shiftX, shiftY, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Mirrors this array into destination about the given axis. The destination's own stride is the
  /// region size here, not this array's.
  /// </summary>
  public void MirrorTo ( DeviceArray destination, Mask axis )
  {
    LastStatus = Kernels.Geometry.Apply ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), axis );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Computes the 2 by 3 affine coefficients that map this array's region onto the given quad.
  /// </summary>
  public double[ ,] GetAffineTransform ( double[ ,] quad )
  {
    double[ ,] coefficients = new double[ 2, 3 ];
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    LastStatus = Kernels.AffineWarp.GetTransform ( layout, quad, coefficients );
    NativeException3.ThrowOnError ( LastStatus, this );
    return coefficients;
  }

  /// <summary>
  /// Inverse query: given affine coefficients, returns the 4 by 2 quad this region maps to.
  /// </summary>
  public double[ ,] GetAffineQuad ( double[ ,] coefficients )
  {
    double[ ,] quad = new double[ 4, 2 ];
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    LastStatus = Kernels.AffineWarp.GetQuad ( layout, quad, coefficients );
    NativeException3.ThrowOnError ( LastStatus, this );
    return quad;
  }

  /// <summary>
  /// Returns the 2 by 2 bounds of this region after the affine coefficients are applied.
  /// </summary>
  public double[ ,] GetAffineBounds ( double[ ,] coefficients )
  {
    double[ ,] bounds = new double[ 2, 2 ];
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    LastStatus = Kernels.AffineWarp.Compute ( layout, bounds, coefficients );
    NativeException3.ThrowOnError ( LastStatus, this );
    return bounds;
  }

  /// <summary>
  /// Forward affine warp into destination. The coefficients usually come from GetAffineTransform,
  /// and Extent is passed as the source size.
  /// </summary>
  public void WarpAffineTo ( DeviceArray destination, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) );
    LastStatus = Kernels.AffineWarp.Warp ( NativeHandle4, Extent, Offset, layout, destination.GetNativeHandle ( ), destination.GetOffset ( ), destinationLayout, coefficients, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Warp through the inverse direction of the same coefficients, sharing argument layout with
  /// WarpAffineTo.
  /// </summary>
  public void WarpAffineBackTo ( DeviceArray destination, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) );
    LastStatus = Kernels.AffineWarp.WarpBack ( NativeHandle4, Extent, Offset, layout, destination.GetNativeHandle ( ), destination.GetOffset ( ), destinationLayout, coefficients, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Warps so that sourceQuad in this array lands on destinationQuad in destination. The kernel
  /// derives the transform from the two quads.
  /// </summary>
  public void WarpAffineQuadTo ( double[ ,] sourceQuad, DeviceArray destination, double[ ,] destinationQuad, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) );
    LastStatus = Kernels.AffineWarp.WarpQuad ( NativeHandle4, Extent, Offset, layout, sourceQuad, destination.GetNativeHandle ( ), destination.GetOffset ( ), destinationLayout, destinationQuad, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Planar affine warp of three separate planes. Only source0 and destination0 supply extent,
  /// offset, region origin and stride, so planes 1 and 2 must match plane 0's geometry.
  /// </summary>
  public static void WarpAffinePlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) );
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.AffineWarp.WarpPlanar ( sources, source0.GetExtent ( ), source0.GetOffset ( ), sourceLayout, destinations, destination0.GetOffset ( ), destinationLayout, coefficients, interpolation ), null );
  }

  /// <summary>
  /// Planar inverse-direction affine warp, with the same rule that planes 1 and 2 follow plane 0's
  /// geometry.
  /// </summary>
  public static void WarpAffineBackPlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) );
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.AffineWarp.WarpBackPlanar ( sources, source0.GetExtent ( ), source0.GetOffset ( ), sourceLayout, destinations, destination0.GetOffset ( ), destinationLayout, coefficients, interpolation ), null );
  }

  /// <summary>
  /// Planar quad-to-quad affine warp. Every plane shares the quads and plane 0's layout.
  /// </summary>
  public static void WarpAffineQuadPlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, double[ ,] sourceQuad, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, double[ ,] destinationQuad, ExecutionOptions interpolation )
  {
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) );
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.AffineWarp.Compute ( sources, source0.GetExtent ( ), source0.GetOffset ( ), sourceLayout, sourceQuad, destinations, destination0.GetOffset ( ), destinationLayout, destinationQuad, interpolation ), null );
  }

  /// <summary>
  /// Perspective counterpart of GetAffineTransform, producing a 3 by 3 coefficient matrix for the
  /// given quad.
  /// </summary>
  public double[ ,] GetPerspectiveTransform ( double[ ,] quad )
  {
    double[ ,] coefficients = new double[ 3, 3 ];
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    LastStatus = Kernels.PerspectiveWarp.GetTransform ( layout, quad, coefficients );
    NativeException3.ThrowOnError ( LastStatus, this );
    return coefficients;
  }

  /// <summary>
  /// Returns the 4 by 2 quad this region maps to under the perspective coefficients.
  /// </summary>
  public double[ ,] GetPerspectiveQuad ( double[ ,] coefficients )
  {
    double[ ,] quad = new double[ 4, 2 ];
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    LastStatus = Kernels.PerspectiveWarp.GetQuad ( layout, quad, coefficients );
    NativeException3.ThrowOnError ( LastStatus, this );
    return quad;
  }

  /// <summary>
  /// Returns the 2 by 2 bounds of this region under the perspective coefficients.
  /// </summary>
  public double[ ,] GetPerspectiveBounds ( double[ ,] coefficients )
  {
    double[ ,] bounds = new double[ 2, 2 ];
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    LastStatus = Kernels.PerspectiveWarp.Compute ( layout, bounds, coefficients );
    NativeException3.ThrowOnError ( LastStatus, this );
    return bounds;
  }

  /// <summary>
  /// Forward perspective warp into destination, with the same argument layout as WarpAffineTo.
  /// </summary>
  public void WarpPerspectiveTo ( DeviceArray destination, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) );
    LastStatus = Kernels.PerspectiveWarp.Warp ( NativeHandle4, Extent, Offset, layout, destination.GetNativeHandle ( ), destination.GetOffset ( ), destinationLayout, coefficients, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Inverse-direction perspective warp into destination.
  /// </summary>
  public void WarpPerspectiveBackTo ( DeviceArray destination, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) );
    LastStatus = Kernels.PerspectiveWarp.WarpBack ( NativeHandle4, Extent, Offset, layout, destination.GetNativeHandle ( ), destination.GetOffset ( ), destinationLayout, coefficients, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Perspective warp that maps sourceQuad onto destinationQuad.
  /// </summary>
  public void WarpPerspectiveQuadTo ( double[ ,] sourceQuad, DeviceArray destination, double[ ,] destinationQuad, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) );
    LastStatus = Kernels.PerspectiveWarp.WarpQuad ( NativeHandle4, Extent, Offset, layout, sourceQuad, destination.GetNativeHandle ( ), destination.GetOffset ( ), destinationLayout, destinationQuad, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Planar perspective warp. As with the affine statics, plane 0's offset, extent and layout stand
  /// for all three planes.
  /// </summary>
  public static void WarpPerspectivePlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) );
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.PerspectiveWarp.WarpPlanar ( sources, source0.GetExtent ( ), source0.GetOffset ( ), sourceLayout, destinations, destination0.GetOffset ( ), destinationLayout, coefficients, interpolation ), null );
  }

  /// <summary>
  /// Planar inverse-direction perspective warp following plane 0's geometry.
  /// </summary>
  public static void WarpPerspectiveBackPlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, double[ ,] coefficients, ExecutionOptions interpolation )
  {
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) );
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.PerspectiveWarp.WarpBackPlanar ( sources, source0.GetExtent ( ), source0.GetOffset ( ), sourceLayout, destinations, destination0.GetOffset ( ), destinationLayout, coefficients, interpolation ), null );
  }

  /// <summary>
  /// Planar quad-to-quad perspective warp following plane 0's geometry.
  /// </summary>
  public static void WarpPerspectiveQuadPlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, double[ ,] sourceQuad, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, double[ ,] destinationQuad, ExecutionOptions interpolation )
  {
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) );
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.PerspectiveWarp.Compute ( sources, source0.GetExtent ( ), source0.GetOffset ( ), sourceLayout, sourceQuad, destinations, destination0.GetOffset ( ), destinationLayout, destinationQuad, interpolation ), null );
  }

  /// <summary>
  /// Combines this array and other, each with its own constant alpha, into destination. The
  /// operation argument picks the compositing rule inside the kernel.
  /// </summary>
  public void AlphaComposite ( ushort alpha, DeviceArray other, ushort otherAlpha, DeviceArray destination, ComputeOptions operation )
  {
    LastStatus = Kernels.AlphaComposition.Run ( BaseHandle, Offset, alpha, other.GetBaseHandle ( ), other.GetOffset ( ), otherAlpha, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, operation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Premultiplies by a constant alpha into destination.
  /// </summary>
  public void PremultiplyAlpha ( ushort alpha, DeviceArray destination )
  {
    LastStatus = Kernels.AlphaPremultiplication.Run ( BaseHandle, Offset, alpha, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Premultiplies this array in place by a constant alpha.
  /// </summary>
  public void PremultiplyAlpha ( ushort alpha )
  {
    LastStatus = Kernels.AlphaPremultiplication.Run ( alpha, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// The three ConvertTo overloads differ only in destination type, which chooses the conversion
  /// kernel. All use this array's Stride as the region.
  /// </summary>
  public void ConvertTo ( BufferView destination )
  {
    LastStatus = Kernels.Conversion.ToBufferView ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ConvertTo ( ImageView destination )
  {
    LastStatus = Kernels.Conversion.ToImageView ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ConvertTo ( DataView destination )
  {
    LastStatus = Kernels.Conversion.ToDataView ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Queries the scratch bytes the sum kernel needs for a region of this array's Stride. The
  /// queries below depend only on region size, so one query result can be reused across arrays of
  /// equal size.
  /// </summary>
  public int GetSumScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Sum.GetScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Convenience form that allocates exactly the queried scratch size for the single call.
  /// </summary>
  public void Sum ( NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetSumScratchSize ( ) );
    LastStatus = Kernels.Sum.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    // The scratch is disposed before the status check, so it is released even when the kernel
    // reports failure. An exception thrown by the kernel call itself would skip this disposal.
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Caller-supplied scratch form. The caller keeps ownership of the buffer, and it can be reused
  /// across calls to avoid repeated allocation.
  /// </summary>
  public void Sum ( NativeArray<double> result, NativeArray<byte> scratch )
  {
    // The size check runs before the kernel, so an undersized buffer raises NativeException3
    // without any native work. A buffer longer than needed is accepted.
    if ( GetSumScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Sum.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch query for the minimum reduction. The query overload is the two-argument Run, not a
  /// separately named method.
  /// </summary>
  public int GetMinimumScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Minimum.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Minimum over the region, with per-call scratch, written to the ushort result array.
  /// </summary>
  public void Minimum ( NativeArray<ushort> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMinimumScratchSize ( ) );
    LastStatus = Kernels.Minimum.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Minimum ( NativeArray<ushort> result, NativeArray<byte> scratch )
  {
    if ( GetMinimumScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Minimum.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMinimumIndexScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.MinimumIndex.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Finds the minimum along with its x and y positions, each written to its own int result array.
  /// </summary>
  public void MinimumIndex ( NativeArray<ushort> result, NativeArray<int> indexX, NativeArray<int> indexY )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMinimumIndexScratchSize ( ) );
    LastStatus = Kernels.MinimumIndex.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ), indexX.GetHandle ( ), indexY.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MinimumIndex ( NativeArray<ushort> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> scratch )
  {
    if ( GetMinimumIndexScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MinimumIndex.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ), indexX.GetHandle ( ), indexY.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMaximumScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Maximum.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Maximum reduction, using the same scratch pattern as Minimum.
  /// </summary>
  public void Maximum ( NativeArray<ushort> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaximumScratchSize ( ) );
    LastStatus = Kernels.Maximum.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Maximum ( NativeArray<ushort> result, NativeArray<byte> scratch )
  {
    if ( GetMaximumScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Maximum.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMaximumIndexScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.MaximumIndex.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Maximum value with its x and y positions.
  /// </summary>
  public void MaximumIndex ( NativeArray<ushort> result, NativeArray<int> indexX, NativeArray<int> indexY )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaximumIndexScratchSize ( ) );
    LastStatus = Kernels.MaximumIndex.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ), indexX.GetHandle ( ), indexY.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MaximumIndex ( NativeArray<ushort> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> scratch )
  {
    if ( GetMaximumIndexScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MaximumIndex.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ), indexX.GetHandle ( ), indexY.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMinMaxScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.MinimumMaximum.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Minimum and maximum in one pass. Here the scratch handle is the last kernel argument, after
  /// both result handles, unlike Sum.
  /// </summary>
  public void MinMax ( NativeArray<ushort> minimum, NativeArray<ushort> maximum )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMinMaxScratchSize ( ) );
    LastStatus = Kernels.MinimumMaximum.Run ( BaseHandle, Offset, Stride, minimum.GetHandle ( ), maximum.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MinMax ( NativeArray<ushort> minimum, NativeArray<ushort> maximum, NativeArray<byte> scratch )
  {
    if ( GetMinMaxScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MinimumMaximum.Run ( BaseHandle, Offset, Stride, minimum.GetHandle ( ), maximum.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the unmasked min/max-with-position kernel. The masked form has a separate
  /// query because its size may differ.
  /// </summary>
  public int GetMinMaxIndexScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.MinimumMaximumIndex.GetScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public int GetMaskedMinMaxIndexScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.MinimumMaximumIndex.GetMaskedScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Min/max with positions for one channel, chosen by index. The channel is passed unchecked,
  /// unlike CopyChannelTo, so range checking is left to the kernel.
  /// </summary>
  public void MinMaxIndex ( int channel, NativeArray<ushort> minimum, NativeArray<ushort> maximum, NativeArray<Alignment> minimumIndex, NativeArray<Alignment> maximumIndex )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMinMaxIndexScratchSize ( ) );
    LastStatus = Kernels.MinimumMaximumIndex.Run ( BaseHandle, Offset, Stride, channel, minimum.GetHandle ( ), maximum.GetHandle ( ), minimumIndex.GetHandle ( ), maximumIndex.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MinMaxIndex ( int channel, NativeArray<ushort> minimum, NativeArray<ushort> maximum, NativeArray<Alignment> minimumIndex, NativeArray<Alignment> maximumIndex, NativeArray<byte> scratch )
  {
    // The caller buffer is checked against the unmasked size query, matching the unmasked kernel
    // call below.
    if ( GetMinMaxIndexScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MinimumMaximumIndex.Run ( BaseHandle, Offset, Stride, channel, minimum.GetHandle ( ), maximum.GetHandle ( ), minimumIndex.GetHandle ( ), maximumIndex.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked variant: only elements selected by the mask take part. It must be paired with
  /// GetMaskedMinMaxIndexScratchSize, as done here, not the unmasked query.
  /// </summary>
  public void MinMaxIndex ( int channel, NativeArray<ushort> minimum, NativeArray<ushort> maximum, NativeArray<Alignment> minimumIndex, NativeArray<Alignment> maximumIndex, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedMinMaxIndexScratchSize ( ) );
    LastStatus = Kernels.MinimumMaximumIndex.Run ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, minimum.GetHandle ( ), maximum.GetHandle ( ), minimumIndex.GetHandle ( ), maximumIndex.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MinMaxIndex ( int channel, NativeArray<ushort> minimum, NativeArray<ushort> maximum, NativeArray<Alignment> minimumIndex, NativeArray<Alignment> maximumIndex, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedMinMaxIndexScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MinimumMaximumIndex.Run ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, minimum.GetHandle ( ), maximum.GetHandle ( ), minimumIndex.GetHandle ( ), maximumIndex.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMeanScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Mean.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public int GetMaskedMeanScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Mean.GetMaskedScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Mean over all channels into a double result, with per-call scratch.
  /// </summary>
  public void Mean ( NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMeanScratchSize ( ) );
    LastStatus = Kernels.Mean.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Mean ( NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetMeanScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Mean.Run ( BaseHandle, Offset, Stride, scratch.GetHandle ( ), result.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked mean restricted to one channel, using the masked scratch query and the RunMasked
  /// kernel.
  /// </summary>
  public void Mean ( int channel, NativeArray<double> result, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedMeanScratchSize ( ) );
    LastStatus = Kernels.Mean.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, scratch.GetHandle ( ), result.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Mean ( int channel, NativeArray<double> result, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedMeanScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Mean.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, scratch.GetHandle ( ), result.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMeanStandardDeviationScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.MeanStandardDeviation.GetScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public int GetMaskedMeanStandardDeviationScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.MeanStandardDeviation.GetMaskedScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Mean and standard deviation of one channel, written to separate double result arrays.
  /// </summary>
  public void MeanStandardDeviation ( int channel, NativeArray<double> mean, NativeArray<double> deviation )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMeanStandardDeviationScratchSize ( ) );
    LastStatus = Kernels.MeanStandardDeviation.Run ( BaseHandle, Offset, Stride, channel, scratch.GetHandle ( ), mean.GetHandle ( ), deviation.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MeanStandardDeviation ( int channel, NativeArray<double> mean, NativeArray<double> deviation, NativeArray<byte> scratch )
  {
    if ( GetMeanStandardDeviationScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MeanStandardDeviation.Run ( BaseHandle, Offset, Stride, channel, scratch.GetHandle ( ), mean.GetHandle ( ), deviation.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked form of mean and standard deviation, sized by the masked scratch query.
  /// </summary>
  public void MeanStandardDeviation ( int channel, NativeArray<double> mean, NativeArray<double> deviation, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedMeanStandardDeviationScratchSize ( ) );
    LastStatus = Kernels.MeanStandardDeviation.Run ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, scratch.GetHandle ( ), mean.GetHandle ( ), deviation.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void MeanStandardDeviation ( int channel, NativeArray<double> mean, NativeArray<double> deviation, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedMeanStandardDeviationScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MeanStandardDeviation.Run ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, scratch.GetHandle ( ), mean.GetHandle ( ), deviation.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetInfinityNormScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.InfinityNorm.GetScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public int GetMaskedInfinityNormScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.InfinityNorm.GetMaskedScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Infinity norm of the region. The result handle comes before the scratch handle in this
  /// kernel's arguments.
  /// </summary>
  public void InfinityNorm ( NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetInfinityNormScratchSize ( ) );
    LastStatus = Kernels.InfinityNorm.Run ( BaseHandle, Offset, Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void InfinityNorm ( NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetInfinityNormScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.InfinityNorm.Run ( BaseHandle, Offset, Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked, single-channel infinity norm.
  /// </summary>
  public void InfinityNorm ( int channel, NativeArray<double> result, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedInfinityNormScratchSize ( ) );
    LastStatus = Kernels.InfinityNorm.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void InfinityNorm ( int channel, NativeArray<double> result, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedInfinityNormScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.InfinityNorm.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetL1NormScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.L1Norm.GetScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public int GetMaskedL1NormScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.L1Norm.GetMaskedScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// L1 norm with per-call scratch.
  /// </summary>
  public void L1Norm ( NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetL1NormScratchSize ( ) );
    LastStatus = Kernels.L1Norm.Run ( BaseHandle, Offset, Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void L1Norm ( NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetL1NormScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.L1Norm.Run ( BaseHandle, Offset, Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked single-channel L1 norm.
  /// </summary>
  public void L1Norm ( int channel, NativeArray<double> result, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedL1NormScratchSize ( ) );
    LastStatus = Kernels.L1Norm.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void L1Norm ( int channel, NativeArray<double> result, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedL1NormScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.L1Norm.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetL2NormScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.L2Norm.GetScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public int GetMaskedL2NormScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.L2Norm.GetMaskedScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// L2 norm with per-call scratch.
  /// </summary>
  public void L2Norm ( NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetL2NormScratchSize ( ) );
    LastStatus = Kernels.L2Norm.Run ( BaseHandle, Offset, Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void L2Norm ( NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetL2NormScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.L2Norm.Run ( BaseHandle, Offset, Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked single-channel L2 norm.
  /// </summary>
  public void L2Norm ( int channel, NativeArray<double> result, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedL2NormScratchSize ( ) );
    LastStatus = Kernels.L2Norm.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void L2Norm ( int channel, NativeArray<double> result, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedL2NormScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.L2Norm.RunMasked ( BaseHandle, Offset, mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Thresholds each channel against per-channel values using the comparison operation, writing to
  /// destination.
  /// </summary>
  public void ThresholdTo ( DeviceArray destination, ushort[] thresholds, ComparisonOperation operation )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, thresholds, operation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place threshold with an explicit comparison operation.
  /// </summary>
  public void Threshold ( ushort[] thresholds, ComparisonOperation operation )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, Stride, thresholds, operation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Less-than threshold. It calls the same Threshold kernel name as ThresholdTo but without an
  /// operation argument, so the overload chosen sets the comparison.
  /// </summary>
  public void ThresholdLessTo ( DeviceArray destination, ushort[] thresholds )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, thresholds );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ThresholdLess ( ushort[] thresholds )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, Stride, thresholds );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Greater-than threshold through the separate ThresholdGreater kernel.
  /// </summary>
  public void ThresholdGreaterTo ( DeviceArray destination, ushort[] thresholds )
  {
    LastStatus = Kernels.Thresholds.ThresholdGreater ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, thresholds );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ThresholdGreater ( ushort[] thresholds )
  {
    LastStatus = Kernels.Thresholds.ThresholdGreater ( BaseHandle, Offset, Stride, thresholds );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Threshold form that also takes per-channel replacement values for elements meeting the
  /// comparison.
  /// </summary>
  public void ThresholdTo ( DeviceArray destination, ushort[] thresholds, ushort[] values, ComparisonOperation operation )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, thresholds, values, operation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void Threshold ( ushort[] thresholds, ushort[] values, ComparisonOperation operation )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, Stride, thresholds, values, operation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Less-than threshold with replacement values, into destination.
  /// </summary>
  public void ThresholdLessTo ( DeviceArray destination, ushort[] thresholds, ushort[] values )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, thresholds, values );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ThresholdLess ( ushort[] thresholds, ushort[] values )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, Stride, thresholds, values );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Greater-than threshold with replacement values, into destination.
  /// </summary>
  public void ThresholdGreaterTo ( DeviceArray destination, ushort[] thresholds, ushort[] values )
  {
    LastStatus = Kernels.Thresholds.ThresholdGreater ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, thresholds, values );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ThresholdGreater ( ushort[] thresholds, ushort[] values )
  {
    LastStatus = Kernels.Thresholds.ThresholdGreater ( BaseHandle, Offset, Stride, thresholds, values );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Two-sided threshold: elements below the lower thresholds take the lower values, and elements
  /// above the upper thresholds take the upper values.
  /// </summary>
  public void ThresholdLessGreaterTo ( DeviceArray destination, ushort[] lowerThresholds, ushort[] lowerValues, ushort[] upperThresholds, ushort[] upperValues )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, lowerThresholds, lowerValues, upperThresholds, upperValues );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ThresholdLessGreater ( ushort[] lowerThresholds, ushort[] lowerValues, ushort[] upperThresholds, ushort[] upperValues )
  {
    LastStatus = Kernels.Thresholds.Threshold ( BaseHandle, Offset, Stride, lowerThresholds, lowerValues, upperThresholds, upperValues );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Compares this array with other elementwise and writes the outcome to the single-operand
  /// result.
  /// </summary>
  public void Compare ( DeviceArray other, OperandA result, ComparisonOperation operation )
  {
    LastStatus = Kernels.Comparison.WithArray ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), result.GetBaseHandle ( ), result.GetOffset ( ), Stride, operation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Compares against per-channel constants instead of a second array.
  /// </summary>
  public void Compare ( ushort[] values, OperandA result, ComparisonOperation operation )
  {
    LastStatus = Kernels.Comparison.WithConstants ( BaseHandle, Offset, values, result.GetBaseHandle ( ), result.GetOffset ( ), Stride, operation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for an even-level histogram depends on both region size and the per-channel level
  /// counts, so it must be queried with the same counts later passed to the kernel.
  /// </summary>
  public int GetHistogramEvenScratchSize ( int[] levelCounts )
  {
    int size = 0;
    LastStatus = Kernels.Histogram.Run ( Stride, levelCounts, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Fills levelCount evenly spaced boundaries between lower and upper. The kernel fills the array,
  /// and it is returned to the caller.
  /// </summary>
  public int[] GetEvenLevels ( int levelCount, int lower, int upper )
  {
    int[] levels = new int[ levelCount ];
    LastStatus = Kernels.Histogram.EvenLevels ( levels, levelCount, lower, upper );
    NativeException3.ThrowOnError ( LastStatus, this );
    return levels;
  }

  /// <summary>
  /// Builds three channel histograms with evenly spaced bins between the per-channel lower and
  /// upper bounds. Only indices 0 to 2 of histograms are read, so fewer than three entries throw
  /// IndexOutOfRangeException.
  /// </summary>
  public void HistogramEven ( NativeArray<int>[] histograms, int[] lower, int[] upper )
  {
    // Each histogram of n bins needs n + 1 level boundaries. A 256-bin histogram gives a level
    // count of 257, and these same counts also size the scratch.
    int[] levelCounts = new int[] { (int)( histograms[ 0 ].GetLength ( ) + 1 ), (int)( histograms[ 1 ].GetLength ( ) + 1 ), (int)( histograms[ 2 ].GetLength ( ) + 1 ) };
    BufferHandle[] handles = new BufferHandle[] { histograms[ 0 ].GetHandle ( ), histograms[ 1 ].GetHandle ( ), histograms[ 2 ].GetHandle ( ) };
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetHistogramEvenScratchSize ( levelCounts ) );
    LastStatus = Kernels.Histogram.Run ( BaseHandle, Offset, Stride, handles, levelCounts, lower, upper, scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Caller-scratch form. Level counts are derived before the size check because the scratch size
  /// depends on them.
  /// </summary>
  public void HistogramEven ( NativeArray<int>[] histograms, int[] lower, int[] upper, NativeArray<byte> scratch )
  {
    int[] levelCounts = new int[] { (int)( histograms[ 0 ].GetLength ( ) + 1 ), (int)( histograms[ 1 ].GetLength ( ) + 1 ), (int)( histograms[ 2 ].GetLength ( ) + 1 ) };
    BufferHandle[] handles = new BufferHandle[] { histograms[ 0 ].GetHandle ( ), histograms[ 1 ].GetHandle ( ), histograms[ 2 ].GetHandle ( ) };

    if ( GetHistogramEvenScratchSize ( levelCounts ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Histogram.Run ( BaseHandle, Offset, Stride, handles, levelCounts, lower, upper, scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for a range histogram. In this form each level count is the histogram length + 1.
  /// </summary>
  public int GetHistogramRangeScratchSize ( int[] levelCounts )
  {
    int size = 0;
    LastStatus = Kernels.Histogram.RangeScratchSize ( Stride, levelCounts, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public void HistogramRange ( NativeArray<int>[] histograms, NativeArray<int>[] levels )
  {
    // As in HistogramEven, each histogram of n bins needs n + 1 level boundaries.
    int[] levelCounts = new int[] { (int)( histograms[ 0 ].GetLength ( ) + 1 ), (int)( histograms[ 1 ].GetLength ( ) + 1 ), (int)( histograms[ 2 ].GetLength ( ) + 1 ) };
    BufferHandle[] histogramHandles = new BufferHandle[] { histograms[ 0 ].GetHandle ( ), histograms[ 1 ].GetHandle ( ), histograms[ 2 ].GetHandle ( ) };
    // Level boundaries come from caller arrays here instead of being spread evenly. Each levels
    // entry should hold its histogram's length + 1 values, matching levelCounts.
    BufferHandle[] levelHandles = new BufferHandle[] { levels[ 0 ].GetHandle ( ), levels[ 1 ].GetHandle ( ), levels[ 2 ].GetHandle ( ) };
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetHistogramRangeScratchSize ( levelCounts ) );
    LastStatus = Kernels.Histogram.Run ( BaseHandle, Offset, Stride, histogramHandles, levelHandles, levelCounts, scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Caller-scratch form of the range histogram, with the same level count rule and a check before
  /// the kernel runs.
  /// </summary>
  public void HistogramRange ( NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> scratch )
  {
    int[] levelCounts = new int[] { (int)( histograms[ 0 ].GetLength ( ) + 1 ), (int)( histograms[ 1 ].GetLength ( ) + 1 ), (int)( histograms[ 2 ].GetLength ( ) + 1 ) };
    BufferHandle[] histogramHandles = new BufferHandle[] { histograms[ 0 ].GetHandle ( ), histograms[ 1 ].GetHandle ( ), histograms[ 2 ].GetHandle ( ) };
    BufferHandle[] levelHandles = new BufferHandle[] { levels[ 0 ].GetHandle ( ), levels[ 1 ].GetHandle ( ), levels[ 2 ].GetHandle ( ) };

    if ( GetHistogramRangeScratchSize ( levelCounts ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Histogram.Run ( BaseHandle, Offset, Stride, histogramHandles, levelHandles, levelCounts, scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the dot product of two regions of this array's Stride.
  /// </summary>
  public int GetDotProductScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.DotProduct.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Dot product with caller scratch, checked for size first.
  /// </summary>
  public void DotProduct ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetDotProductScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.DotProduct.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Dot product with scratch allocated and freed inside the call.
  /// </summary>
  public void DotProduct ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetDotProductScratchSize ( ) );
    LastStatus = Kernels.DotProduct.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Table lookup per channel: each channel maps input levels to output values through its own pair
  /// of arrays.
  /// </summary>
  public void LookupTo ( DeviceArray destination, NativeArray<int> values0, NativeArray<int> levels0, NativeArray<int> values1, NativeArray<int> levels1, NativeArray<int> values2, NativeArray<int> levels2 )
  {
    // Each values array must match its levels array in length. A mismatch throws ArgumentException
    // before any handle is collected.
    if ( values0.GetLength ( ) != levels0.GetLength ( ) )
      throw new ArgumentException ( StringTable.Get ( 751342488 ) );

    if ( values1.GetLength ( ) != levels1.GetLength ( ) )
      throw new ArgumentException ( StringTable.Get ( 751342569 ) );

    if ( values2.GetLength ( ) != levels2.GetLength ( ) )
      throw new ArgumentException ( StringTable.Get ( 751341626 ) );

    BufferHandle[] values = new BufferHandle[ 3 ];
    BufferHandle[] levels = new BufferHandle[ 3 ];
    int[] levelCounts = new int[ 3 ];
    values[ 0 ] = values0.GetHandle ( );
    values[ 1 ] = values1.GetHandle ( );
    values[ 2 ] = values2.GetHandle ( );
    levels[ 0 ] = levels0.GetHandle ( );
    levels[ 1 ] = levels1.GetHandle ( );
    levels[ 2 ] = levels2.GetHandle ( );
    // Level counts are the levels lengths. Since the checks above held, they equal the values
    // lengths too; for example, 16 levels with 16 values gives a count of 16.
    levelCounts[ 0 ] = (int)levels0.GetLength ( );
    levelCounts[ 1 ] = (int)levels1.GetLength ( );
    levelCounts[ 2 ] = (int)levels2.GetLength ( );

    LastStatus = Kernels.TableLookup.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, values, levels, levelCounts );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Palette lookup into a DeviceArray2 destination with an extra alpha value. The three tables are
  /// indexed by the source values, and bitSize gives the index width to the kernel.
  /// </summary>
  public void ApplyPaletteTo ( DeviceArray2 destination, int alpha, NativeArray<byte> table0, NativeArray<byte> table1, NativeArray<byte> table2, int bitSize )
  {
    BufferHandle[] tables = new BufferHandle[] { table0.GetHandle ( ), table1.GetHandle ( ), table2.GetHandle ( ) };
    LastStatus = Kernels.Palette.RunWithAlpha ( BaseHandle, Offset, alpha, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, tables, bitSize );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Lookup with linear interpolation between levels, into destination. Unlike LookupTo, the
  /// lengths of values and levels are not compared here.
  /// </summary>
  public void LookupLinearTo ( DeviceArray destination, NativeArray<int>[] values, NativeArray<int>[] levels )
  {
    BufferHandle[] valueHandles = new BufferHandle[] { values[ 0 ].GetHandle ( ), values[ 1 ].GetHandle ( ), values[ 2 ].GetHandle ( ) };
    BufferHandle[] levelHandles = new BufferHandle[] { levels[ 0 ].GetHandle ( ), levels[ 1 ].GetHandle ( ), levels[ 2 ].GetHandle ( ) };
    int[] levelCounts = new int[] { (int)levels[ 0 ].GetLength ( ), (int)levels[ 1 ].GetLength ( ), (int)levels[ 2 ].GetLength ( ) };
    LastStatus = Kernels.LinearTableLookup.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, valueHandles, levelHandles, levelCounts );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Cubic-interpolated lookup into destination.
  /// </summary>
  public void LookupCubicTo ( DeviceArray destination, NativeArray<int>[] values, NativeArray<int>[] levels )
  {
    BufferHandle[] valueHandles = new BufferHandle[] { values[ 0 ].GetHandle ( ), values[ 1 ].GetHandle ( ), values[ 2 ].GetHandle ( ) };
    BufferHandle[] levelHandles = new BufferHandle[] { levels[ 0 ].GetHandle ( ), levels[ 1 ].GetHandle ( ), levels[ 2 ].GetHandle ( ) };
    int[] levelCounts = new int[] { (int)levels[ 0 ].GetLength ( ), (int)levels[ 1 ].GetLength ( ), (int)levels[ 2 ].GetLength ( ) };
    LastStatus = Kernels.CubicTableLookup.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, valueHandles, levelHandles, levelCounts );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Palette lookup into a three-channel destination without alpha.
  /// </summary>
  public void ApplyPaletteTo ( DeviceArray destination, NativeArray<byte>[] tables, int bitSize )
  {
    BufferHandle[] tableHandles = new BufferHandle[] { tables[ 0 ].GetHandle ( ), tables[ 1 ].GetHandle ( ), tables[ 2 ].GetHandle ( ) };
    LastStatus = Kernels.Palette.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, tableHandles, bitSize );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place linear lookup over this array.
  /// </summary>
  public void LookupLinear ( NativeArray<int>[] values, NativeArray<int>[] levels )
  {
    BufferHandle[] valueHandles = new BufferHandle[] { values[ 0 ].GetHandle ( ), values[ 1 ].GetHandle ( ), values[ 2 ].GetHandle ( ) };
    BufferHandle[] levelHandles = new BufferHandle[] { levels[ 0 ].GetHandle ( ), levels[ 1 ].GetHandle ( ), levels[ 2 ].GetHandle ( ) };
    int[] levelCounts = new int[] { (int)levels[ 0 ].GetLength ( ), (int)levels[ 1 ].GetLength ( ), (int)levels[ 2 ].GetLength ( ) };
    LastStatus = Kernels.LinearTableLookup.Run ( BaseHandle, Offset, Stride, valueHandles, levelHandles, levelCounts );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place cubic lookup over this array.
  /// </summary>
  public void LookupCubic ( NativeArray<int>[] values, NativeArray<int>[] levels )
  {
    BufferHandle[] valueHandles = new BufferHandle[] { values[ 0 ].GetHandle ( ), values[ 1 ].GetHandle ( ), values[ 2 ].GetHandle ( ) };
    BufferHandle[] levelHandles = new BufferHandle[] { levels[ 0 ].GetHandle ( ), levels[ 1 ].GetHandle ( ), levels[ 2 ].GetHandle ( ) };
    int[] levelCounts = new int[] { (int)levels[ 0 ].GetLength ( ), (int)levels[ 1 ].GetLength ( ), (int)levels[ 2 ].GetLength ( ) };
    LastStatus = Kernels.CubicTableLookup.Run ( BaseHandle, Offset, Stride, valueHandles, levelHandles, levelCounts );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// In-place plain table lookup, through RunInPlace, with no length check between values and
  /// levels.
  /// </summary>
  public void Lookup ( NativeArray<int>[] values, NativeArray<int>[] levels )
  {
    BufferHandle[] valueHandles = new BufferHandle[] { values[ 0 ].GetHandle ( ), values[ 1 ].GetHandle ( ), values[ 2 ].GetHandle ( ) };
    BufferHandle[] levelHandles = new BufferHandle[] { levels[ 0 ].GetHandle ( ), levels[ 1 ].GetHandle ( ), levels[ 2 ].GetHandle ( ) };
    int[] levelCounts = new int[] { (int)levels[ 0 ].GetLength ( ), (int)levels[ 1 ].GetLength ( ), (int)levels[ 2 ].GetLength ( ) };
    LastStatus = Kernels.TableLookup.RunInPlace ( BaseHandle, Offset, Stride, valueHandles, levelHandles, levelCounts );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Transposes into destination. Only this array's Stride is passed, so the destination must be
  /// laid out for the swapped size.
  /// </summary>
  public void TransposeTo ( DeviceArray destination )
  {
    LastStatus = Kernels.Transposition.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Reorders channels into destination according to order, read as an index per output channel by
  /// the kernel.
  /// </summary>
  public void SwapChannelsTo ( DeviceArray destination, int[] order )
  {
    LastStatus = Kernels.ChannelSwap.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, order );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Channel reorder into a DeviceArray2 destination, with fillValue supplied for output positions
  /// the order does not fill.
  /// </summary>
  public void SwapChannelsTo ( DeviceArray2 destination, int[] order, ushort fillValue )
  {
    LastStatus = Kernels.ChannelSwap.RunWithFill ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, order, fillValue );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Reorders channels within this array in place.
  /// </summary>
  public void SwapChannels ( int[] order )
  {
    LastStatus = Kernels.ChannelSwap.RunInPlace ( BaseHandle, Offset, Stride, order );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Reduces the three channels to one gray plane using the kernel's built-in weights.
  /// </summary>
  public void ToGray ( ArrayDescriptorA destination )
  {
    LastStatus = Kernels.GrayConversion.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Gray conversion with caller-chosen per-channel weights.
  /// </summary>
  public void ToGray ( ArrayDescriptorA destination, float[] coefficients )
  {
    LastStatus = Kernels.WeightedGrayConversion.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, coefficients );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Applies a color twist matrix in place. It uses NativeHandle4 rather than BaseHandle, as the
  /// geometry calls do.
  /// </summary>
  public void ColorTwist ( float[ ,] twist )
  {
    LastStatus = Kernels.Twist.RunInPlace ( NativeHandle4, Offset, Stride, twist );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Color twist from this array into destination.
  /// </summary>
  public void ColorTwistTo ( DeviceArray destination, float[ ,] twist )
  {
    LastStatus = Kernels.Twist.Run ( NativeHandle4, Offset, destination.GetNativeHandle ( ), destination.GetOffset ( ), Stride, twist );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Fills every element with the per-channel values.
  /// </summary>
  public void Set ( ushort[] values )
  {
    LastStatus = Kernels.Decomposition.Fill ( values, BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Fills only the elements selected by the mask.
  /// </summary>
  public void Set ( ushort[] values, OperandA mask )
  {
    LastStatus = Kernels.Decomposition.FillSelected ( values, BaseHandle, Offset, Stride, mask.GetBaseHandle ( ), mask.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Fills a single channel with one value. The index must be 0, 1 or 2, and the base is moved by
  /// channel times ElementStride as in CopyChannelTo.
  /// </summary>
  public void Set ( ushort value, int channel )
  {
    if ( channel < 0 | channel >= ElementCount )
      throw new ArgumentOutOfRangeException ( StringTable.Get ( 751341725 ), StringTable.Get ( 751342218 ) );

    LastStatus = Kernels.Decomposition.FillSelected ( value, BaseHandle + (NativeSize)( channel * ElementStride ), Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Copies the region into destination at the destination's offset.
  /// </summary>
  public void CopyTo ( DeviceArray destination )
  {
    LastStatus = Kernels.Elementwise.Copy ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Copies into a larger destination, placing the source top rows down and left columns across and
  /// filling the border with the per-channel constant. The destination passes its own stride, so
  /// the two sizes may differ.
  /// </summary>
  public void CopyWithConstantBorderTo ( DeviceArray destination, int top, int left, ushort[] value )
  {
    LastStatus = Kernels.ConstantBorder.Run ( BaseHandle, Offset, Stride, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), top, left, value );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Same placement as the constant-border copy, with the border filled by repeating edge elements.
  /// </summary>
  public void CopyWithReplicatedBorderTo ( DeviceArray destination, int top, int left )
  {
    LastStatus = Kernels.ReplicateBorder.Run ( BaseHandle, Offset, Stride, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), top, left );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Same placement, with the border filled by wrapping around to the opposite edge.
  /// </summary>
  public void CopyWithWrappedBorderTo ( DeviceArray destination, int top, int left )
  {
    LastStatus = Kernels.WrapBorder.Run ( BaseHandle, Offset, Stride, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), top, left );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Copies with a fractional shift of deltaX and deltaY.
  /// </summary>
  public void CopySubpixelTo ( DeviceArray destination, float deltaX, float deltaY )
  {
    LastStatus = Kernels.SubpixelCopy.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, deltaX, deltaY );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Dilation with a caller mask of maskSize and an anchor inside it. This form gives no border
  /// mode.
  /// </summary>
  public void DilateTo ( DeviceArray destination, NativeArray<byte> mask, Dimensions2 maskSize, Alignment anchor )
  {
    LastStatus = Kernels.Morphology.Dilate ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, mask.GetHandle ( ), maskSize, anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Erosion with a caller mask and anchor, no border mode.
  /// </summary>
  public void ErodeTo ( DeviceArray destination, NativeArray<byte> mask, Dimensions2 maskSize, Alignment anchor )
  {
    LastStatus = Kernels.Morphology.Erode ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, mask.GetHandle ( ), maskSize, anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Dilation with the kernel's fixed 3 by 3 neighbourhood.
  /// </summary>
  public void Dilate3x3To ( DeviceArray destination )
  {
    LastStatus = Kernels.Morphology.Dilate3x3 ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Erosion with the fixed 3 by 3 neighbourhood.
  /// </summary>
  public void Erode3x3To ( DeviceArray destination )
  {
    LastStatus = Kernels.Morphology.Erode3x3 ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware dilation. It passes NativeHandle4 with Offset, Extent and Pitch so the kernel can
  /// see the whole source and apply the border mode at its edges.
  /// </summary>
  public void DilateTo ( DeviceArray destination, NativeArray<byte> mask, Dimensions2 maskSize, Alignment anchor, Flags2 border )
  {
    LastStatus = Kernels.BorderDilation.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, mask.GetHandle ( ), maskSize, anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware erosion with the same source description as the border dilation.
  /// </summary>
  public void ErodeTo ( DeviceArray destination, NativeArray<byte> mask, Dimensions2 maskSize, Alignment anchor, Flags2 border )
  {
    LastStatus = Kernels.BorderErosion.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, mask.GetHandle ( ), maskSize, anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware 3 by 3 dilation.
  /// </summary>
  public void Dilate3x3To ( DeviceArray destination, Flags2 border )
  {
    LastStatus = Kernels.BorderDilation3x3.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware 3 by 3 erosion.
  /// </summary>
  public void Erode3x3To ( DeviceArray destination, Flags2 border )
  {
    LastStatus = Kernels.BorderErosion3x3.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Integer convolution whose results are divided by divisor. The kernel size and anchor are
  /// passed separately from the kernel array, so they must agree with its length.
  /// </summary>
  public void FilterTo ( DeviceArray destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor )
  {
    LastStatus = Kernels.Convolution.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernel.GetHandle ( ), kernelSize, anchor, divisor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// One-dimensional integer filter along rows, with explicit kernel size, anchor and divisor.
  /// </summary>
  public void FilterRowTo ( DeviceArray destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor )
  {
    LastStatus = Kernels.SeparableFilter.Row ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernel.GetHandle ( ), kernelSize, anchor, divisor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// One-dimensional integer filter along columns.
  /// </summary>
  public void FilterColumnTo ( DeviceArray destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor )
  {
    LastStatus = Kernels.SeparableFilter.Column ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernel.GetHandle ( ), kernelSize, anchor, divisor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware integer column filter, given NativeHandle4, Extent and Pitch like the other
  /// border forms.
  /// </summary>
  public void FilterColumnTo ( DeviceArray destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor, Flags2 border )
  {
    LastStatus = Kernels.SeparableFilter.Column ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernel.GetHandle ( ), kernelSize, anchor, divisor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Box average over a maskSize neighbourhood.
  /// </summary>
  public void BoxFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor )
  {
    LastStatus = Kernels.BoxFilter.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Maximum over a maskSize neighbourhood.
  /// </summary>
  public void MaxFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor )
  {
    LastStatus = Kernels.RankFilter.Maximum ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Minimum over a maskSize neighbourhood.
  /// </summary>
  public void MinFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor )
  {
    LastStatus = Kernels.RankFilter.Minimum ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Float row filter. The kernel length is taken from the kernel array itself, so no size argument
  /// can disagree with it.
  /// </summary>
  public void FilterRowTo ( DeviceArray destination, NativeArray<float> kernel, int anchor )
  {
    LastStatus = Kernels.SeparableFilter.RowFloat ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernel.GetHandle ( ), (int)kernel.GetLength ( ), anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Float column filter, with the length likewise taken from the array.
  /// </summary>
  public void FilterColumnTo ( DeviceArray destination, NativeArray<float> kernel, int anchor )
  {
    LastStatus = Kernels.SeparableFilter.ColumnFloat ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernel.GetHandle ( ), (int)kernel.GetLength ( ), anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Two-dimensional float convolution with no divisor.
  /// </summary>
  public void FilterTo ( DeviceArray destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor )
  {
    LastStatus = Kernels.Convolution.RunFloat ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernel.GetHandle ( ), kernelSize, anchor );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Fixed Gaussian filter picked by the MaskSize value.
  /// </summary>
  public void GaussianFilterTo ( DeviceArray destination, MaskSize maskSize )
  {
    LastStatus = Kernels.FixedFilters.Gaussian ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Fixed high-pass filter of the chosen mask size.
  /// </summary>
  public void HighPassFilterTo ( DeviceArray destination, MaskSize maskSize )
  {
    LastStatus = Kernels.FixedFilters.HighPass ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Fixed low-pass filter of the chosen mask size.
  /// </summary>
  public void LowPassFilterTo ( DeviceArray destination, MaskSize maskSize )
  {
    LastStatus = Kernels.FixedFilters.LowPass ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Fixed sharpening filter.
  /// </summary>
  public void SharpenTo ( DeviceArray destination )
  {
    LastStatus = Kernels.FixedFilters.Sharpen ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the infinity norm of the difference between this array and another.
  /// </summary>
  public int GetNormDifferenceInfinityScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.DifferenceNorm.InfinityScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Infinity norm of the difference, with caller scratch checked first.
  /// </summary>
  public void NormDifferenceInfinity ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetNormDifferenceInfinityScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.DifferenceNorm.Infinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Same difference norm with scratch allocated and freed in the call.
  /// </summary>
  public void NormDifferenceInfinity ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetNormDifferenceInfinityScratchSize ( ) );
    LastStatus = Kernels.DifferenceNorm.Infinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the L1 difference norm.
  /// </summary>
  public int GetNormDifferenceL1ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.DifferenceNorm.L1ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// L1 difference norm with caller scratch.
  /// </summary>
  public void NormDifferenceL1 ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetNormDifferenceL1ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.DifferenceNorm.L1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormDifferenceL1 ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetNormDifferenceL1ScratchSize ( ) );
    LastStatus = Kernels.DifferenceNorm.L1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the L2 difference norm.
  /// </summary>
  public int GetNormDifferenceL2ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.DifferenceNorm.L2ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// L2 difference norm with caller scratch.
  /// </summary>
  public void NormDifferenceL2 ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetNormDifferenceL2ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.DifferenceNorm.L2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormDifferenceL2 ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetNormDifferenceL2ScratchSize ( ) );
    LastStatus = Kernels.DifferenceNorm.L2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the relative infinity norm between this array and other.
  /// </summary>
  public int GetNormRelativeInfinityScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.RelativeNorm.InfinityScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Relative infinity norm with caller scratch.
  /// </summary>
  public void NormRelativeInfinity ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetNormRelativeInfinityScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.RelativeNorm.Infinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormRelativeInfinity ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetNormRelativeInfinityScratchSize ( ) );
    LastStatus = Kernels.RelativeNorm.Infinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the relative L1 norm.
  /// </summary>
  public int GetNormRelativeL1ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.RelativeNorm.L1ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public void NormRelativeL1 ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetNormRelativeL1ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.RelativeNorm.L1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormRelativeL1 ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetNormRelativeL1ScratchSize ( ) );
    LastStatus = Kernels.RelativeNorm.L1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the relative L2 norm.
  /// </summary>
  public int GetNormRelativeL2ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.RelativeNorm.L2ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  public void NormRelativeL2 ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetNormRelativeL2ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.RelativeNorm.L2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormRelativeL2 ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetNormRelativeL2ScratchSize ( ) );
    LastStatus = Kernels.RelativeNorm.L2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for mean squared error. Unlike most calls here, the quality kernels receive both
  /// arrays' strides.
  /// </summary>
  public int GetMeanSquaredErrorScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Quality.MeanSquaredErrorScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Mean squared error against other, written to a DataView. The result is addressed by its native
  /// handle and offset.
  /// </summary>
  public void MeanSquaredError ( DeviceArray other, DataView result, NativeArray<byte> scratch )
  {
    if ( GetMeanSquaredErrorScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Quality.MeanSquaredError ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetNativeHandle ( ), result.GetOffset ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Mean squared error with per-call scratch.
  /// </summary>
  public void MeanSquaredError ( DeviceArray other, DataView result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMeanSquaredErrorScratchSize ( ) );
    LastStatus = Kernels.Quality.MeanSquaredError ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetNativeHandle ( ), result.GetOffset ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the peak signal-to-noise measure.
  /// </summary>
  public int GetPeakSignalToNoiseScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Quality.PeakSignalToNoiseScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Peak signal-to-noise against other, with caller scratch.
  /// </summary>
  public void PeakSignalToNoise ( DeviceArray other, DataView result, NativeArray<byte> scratch )
  {
    if ( GetPeakSignalToNoiseScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Quality.PeakSignalToNoise ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetNativeHandle ( ), result.GetOffset ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void PeakSignalToNoise ( DeviceArray other, DataView result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetPeakSignalToNoiseScratchSize ( ) );
    LastStatus = Kernels.Quality.PeakSignalToNoise ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetNativeHandle ( ), result.GetOffset ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for the structural similarity measure.
  /// </summary>
  public int GetStructuralSimilarityScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Quality.StructuralSimilarityScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Structural similarity with caller scratch.
  /// </summary>
  public void StructuralSimilarity ( DeviceArray other, DataView result, NativeArray<byte> scratch )
  {
    if ( GetStructuralSimilarityScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Quality.StructuralSimilarity ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetNativeHandle ( ), result.GetOffset ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void StructuralSimilarity ( DeviceArray other, DataView result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetStructuralSimilarityScratchSize ( ) );
    LastStatus = Kernels.Quality.StructuralSimilarity ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetNativeHandle ( ), result.GetOffset ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Mean squared error through the kernel overload without a scratch argument. The result is
  /// addressed by its base handle rather than its native handle.
  /// </summary>
  public void MeanSquaredErrorDirect ( DeviceArray other, DataView result )
  {
    LastStatus = Kernels.Quality.MeanSquaredError ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetBaseHandle ( ), result.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Peak signal-to-noise without a scratch buffer.
  /// </summary>
  public void PeakSignalToNoiseDirect ( DeviceArray other, DataView result )
  {
    LastStatus = Kernels.Quality.PeakSignalToNoise ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetBaseHandle ( ), result.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Structural similarity without a scratch buffer.
  /// </summary>
  public void StructuralSimilarityDirect ( DeviceArray other, DataView result )
  {
    LastStatus = Kernels.Quality.StructuralSimilarity ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetBaseHandle ( ), result.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Multi-scale structural similarity, which has no scratch query in this class.
  /// </summary>
  public void MultiScaleStructuralSimilarity ( DeviceArray other, DataView result )
  {
    LastStatus = Kernels.Quality.MultiScaleStructuralSimilarity ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetBaseHandle ( ), result.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Weighted multi-scale structural similarity, with the same argument layout as the multi-scale
  /// call.
  /// </summary>
  public void WeightedMultiScaleStructuralSimilarity ( DeviceArray other, DataView result )
  {
    LastStatus = Kernels.Quality.WeightedMultiScaleStructuralSimilarity ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetBaseHandle ( ), result.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Quality index against other, with no scratch argument.
  /// </summary>
  public void QualityIndex ( DeviceArray other, DataView result )
  {
    LastStatus = Kernels.Quality.QualityIndex ( BaseHandle, Offset, Stride, other.GetBaseHandle ( ), other.GetOffset ( ), other.GetStride ( ), result.GetBaseHandle ( ), result.GetOffset ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked difference norms have their own scratch queries, which must be used with the masked
  /// kernels as the overloads below do.
  /// </summary>
  public int GetMaskedNormDifferenceInfinityScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.DifferenceNorm.MaskedInfinityScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Masked, single-channel infinity difference norm with caller scratch.
  /// </summary>
  public void NormDifferenceInfinity ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedNormDifferenceInfinityScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.DifferenceNorm.MaskedInfinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Masked infinity difference norm with per-call scratch.
  /// </summary>
  public void NormDifferenceInfinity ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedNormDifferenceInfinityScratchSize ( ) );
    LastStatus = Kernels.DifferenceNorm.MaskedInfinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMaskedNormDifferenceL1ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.DifferenceNorm.MaskedL1ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Masked, single-channel L1 difference norm with caller scratch.
  /// </summary>
  public void NormDifferenceL1 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedNormDifferenceL1ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.DifferenceNorm.MaskedL1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormDifferenceL1 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedNormDifferenceL1ScratchSize ( ) );
    LastStatus = Kernels.DifferenceNorm.MaskedL1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMaskedNormDifferenceL2ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.DifferenceNorm.MaskedL2ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Masked, single-channel L2 difference norm with caller scratch.
  /// </summary>
  public void NormDifferenceL2 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedNormDifferenceL2ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.DifferenceNorm.MaskedL2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormDifferenceL2 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedNormDifferenceL2ScratchSize ( ) );
    LastStatus = Kernels.DifferenceNorm.MaskedL2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMaskedNormRelativeInfinityScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.RelativeNorm.MaskedInfinityScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Masked, single-channel relative infinity norm with caller scratch.
  /// </summary>
  public void NormRelativeInfinity ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedNormRelativeInfinityScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.RelativeNorm.MaskedInfinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormRelativeInfinity ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedNormRelativeInfinityScratchSize ( ) );
    LastStatus = Kernels.RelativeNorm.MaskedInfinity ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMaskedNormRelativeL1ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.RelativeNorm.MaskedL1ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Masked, single-channel relative L1 norm with caller scratch.
  /// </summary>
  public void NormRelativeL1 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedNormRelativeL1ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.RelativeNorm.MaskedL1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormRelativeL1 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedNormRelativeL1ScratchSize ( ) );
    LastStatus = Kernels.RelativeNorm.MaskedL1 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetMaskedNormRelativeL2ScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.RelativeNorm.MaskedL2ScratchSize ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Masked, single-channel relative L2 norm with caller scratch.
  /// </summary>
  public void NormRelativeL2 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask, NativeArray<byte> scratch )
  {
    if ( GetMaskedNormRelativeL2ScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.RelativeNorm.MaskedL2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void NormRelativeL2 ( DeviceArray other, NativeArray<double> result, int channel, OperandA mask )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMaskedNormRelativeL2ScratchSize ( ) );
    LastStatus = Kernels.RelativeNorm.MaskedL2 ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), mask.GetBaseHandle ( ), mask.GetOffset ( ), Stride, channel, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Data flows from source into this array: source is the kernel's input and this array its
  /// output, opposite to the ...To methods.
  /// </summary>
  public void ConvertColorFrom ( DeviceArray source )
  {
    LastStatus = Kernels.ColorSpace.Forward ( source.GetBaseHandle ( ), source.GetOffset ( ), BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Backward color conversion, also writing into this array from source.
  /// </summary>
  public void ConvertColorBackFrom ( DeviceArray source )
  {
    LastStatus = Kernels.ColorSpace.Backward ( source.GetBaseHandle ( ), source.GetOffset ( ), BaseHandle, Offset, Stride );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Mirrors this array in place about the given axis.
  /// </summary>
  public void Mirror ( Mask axis )
  {
    LastStatus = Kernels.Geometry.Apply ( BaseHandle, Offset, Stride, axis );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scratch size for correlation between two regions of this size.
  /// </summary>
  public int GetCorrelationScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Correlation.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Correlation with other into a float result, using caller scratch.
  /// </summary>
  public void Correlation ( DeviceArray other, NativeArray<float> result, NativeArray<byte> scratch )
  {
    if ( GetCorrelationScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Correlation.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Correlation with per-call scratch.
  /// </summary>
  public void Correlation ( DeviceArray other, NativeArray<float> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetCorrelationScratchSize ( ) );
    LastStatus = Kernels.Correlation.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Resizes by separate x and y factors plus a shift. Both layouts are passed, so the
  /// destination's size is independent of this array's.
  /// </summary>
  public void ResizeTo ( DeviceArray destination, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) );
    LastStatus = Kernels.ScaledResize.Run ( NativeHandle4, Stride, Offset, layout, destination.GetNativeHandle ( ), destination.GetOffset ( ), destinationLayout, factorX, factorY, shiftX, shiftY, interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Remaps using per-element x and y coordinate maps. The destination is given only by base
  /// handle, offset and stride, with no region origin.
  /// </summary>
  public void RemapTo ( DeviceArray destination, OperandHandle mapX, OperandHandle mapY, ExecutionOptions interpolation )
  {
    ArrayLayout2 layout = new ArrayLayout2 ( Pitch, Stride );
    LastStatus = Kernels.Remapping.Run ( NativeHandle4, Stride, Offset, layout, mapX.GetBaseHandle ( ), mapX.GetOffset ( ), mapY.GetBaseHandle ( ), mapY.GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Applies a Transform while converting into an ImageView destination.
  /// </summary>
  public void ApplyTransformTo ( ImageView destination, Transform transform )
  {
    LastStatus = Kernels.TransformApplication.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, transform );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Planar factor-based resize. Plane 0's stride, offset and layout stand for all three sources
  /// and destinations.
  /// </summary>
  public static void ResizePlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation )
  {
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    ArrayLayout2 destinationLayout = new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) );
    NativeException3.ThrowOnError ( Kernels.ScaledResize.RunPlanar ( sources, source0.GetStride ( ), source0.GetOffset ( ), sourceLayout, destinations, destination0.GetOffset ( ), destinationLayout, factorX, factorY, shiftX, shiftY, interpolation ), null );
  }

  /// <summary>
  /// Planar remap. Destinations are collected by base handle here while sources use native handles,
  /// and every plane shares the two maps.
  /// </summary>
  public static void RemapPlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, OperandHandle mapX, OperandHandle mapY, ExecutionOptions interpolation )
  {
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetBaseHandle ( ), destination1.GetBaseHandle ( ), destination2.GetBaseHandle ( ) };
    ArrayLayout2 sourceLayout = new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) );
    NativeException3.ThrowOnError ( Kernels.Remapping.RunPlanar ( sources, source0.GetStride ( ), source0.GetOffset ( ), sourceLayout, mapX.GetBaseHandle ( ), mapX.GetOffset ( ), mapY.GetBaseHandle ( ), mapY.GetOffset ( ), destinations, destination0.GetOffset ( ), destination0.GetStride ( ), interpolation ), null );
  }

  /// <summary>
  /// Planar color twist from three source planes into three destination planes, using source0's
  /// stride as the region.
  /// </summary>
  public static void ColorTwistPlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, float[ ,] twist )
  {
    BufferHandle[] sources = new BufferHandle[] { source0.GetBaseHandle ( ), source1.GetBaseHandle ( ), source2.GetBaseHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetBaseHandle ( ), destination1.GetBaseHandle ( ), destination2.GetBaseHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.Twist.RunPlanar ( sources, source0.GetOffset ( ), destinations, destination0.GetOffset ( ), source0.GetStride ( ), twist ), null );
  }

  /// <summary>
  /// Color twist applied in place across three planes.
  /// </summary>
  public static void ColorTwistPlanes ( ArrayDescriptorA plane0, ArrayDescriptorA plane1, ArrayDescriptorA plane2, float[ ,] twist )
  {
    NativeException3.ThrowOnError ( Kernels.Twist.Run ( new BufferHandle[] { plane0.GetBaseHandle ( ), plane1.GetBaseHandle ( ), plane2.GetBaseHandle ( ) }, plane0.GetOffset ( ), plane0.GetStride ( ), twist ), null );
  }

  /// <summary>
  /// Horizontal gradient into a DataView with the given kernel size and scale.
  /// </summary>
  public void GradientHorizontalTo ( DataView destination, int kernelSize, int scale )
  {
    LastStatus = Kernels.Gradient.Horizontal ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernelSize, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Vertical gradient into a DataView.
  /// </summary>
  public void GradientVerticalTo ( DataView destination, int kernelSize, int scale )
  {
    LastStatus = Kernels.Gradient.Vertical ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernelSize, scale );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Median filter with per-call scratch. The scratch size depends on the mask size, so the same
  /// maskSize must be used for the query and the filter.
  /// </summary>
  public void MedianFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetMedianFilterScratchSize ( maskSize ) );
    LastStatus = Kernels.MedianFilter.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor, scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Median filter with caller scratch, checked against the size for this maskSize.
  /// </summary>
  public void MedianFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor, NativeArray<byte> scratch )
  {
    if ( GetMedianFilterScratchSize ( maskSize ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.MedianFilter.Run ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor, scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// The kernel reports the size as uint, and it is cast to int for comparison with the buffer
  /// length.
  /// </summary>
  public int GetMedianFilterScratchSize ( Dimensions2 maskSize )
  {
    uint size = 0u;
    LastStatus = Kernels.MedianFilter.Run ( Stride, maskSize, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return (int)size;
  }

  /// <summary>
  /// Product reduction of this array with other into a double result, using per-call scratch from
  /// GetProductScratchSize.
  /// </summary>
  public void ComputeProduct ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetProductScratchSize ( ) );
    LastStatus = Kernels.Multiplication.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ComputeProduct ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetProductScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Multiplication.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetProductScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Multiplication.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Accumulation reduction with other, using the same scratch pattern.
  /// </summary>
  public void ComputeAccumulation ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetAccumulationScratchSize ( ) );
    LastStatus = Kernels.Accumulation.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ComputeAccumulation ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetAccumulationScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Accumulation.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetAccumulationScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Accumulation.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Scaling reduction with other, using the same scratch pattern.
  /// </summary>
  public void ComputeScaling ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetScalingScratchSize ( ) );
    LastStatus = Kernels.Scaling.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ComputeScaling ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetScalingScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Scaling.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetScalingScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Scaling.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Factorization reduction with other, using the same scratch pattern.
  /// </summary>
  public void ComputeFactorization ( DeviceArray other, NativeArray<double> result )
  {
    NativeArray<byte> scratch = new NativeArray<byte> ( (NativeSize)GetFactorizationScratchSize ( ) );
    LastStatus = Kernels.Factorization.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    scratch.Dispose ( );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public void ComputeFactorization ( DeviceArray other, NativeArray<double> result, NativeArray<byte> scratch )
  {
    if ( GetFactorizationScratchSize ( ) > scratch.GetLength ( ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.Factorization.Run ( BaseHandle, Offset, other.GetBaseHandle ( ), other.GetOffset ( ), Stride, result.GetHandle ( ), scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  public int GetFactorizationScratchSize ( )
  {
    int size = 0;
    LastStatus = Kernels.Factorization.Run ( Stride, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Border-aware integer convolution. It passes the destination's own stride rather than this
  /// array's Stride.
  /// </summary>
  public void FilterTo ( DeviceArray destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 border )
  {
    LastStatus = Kernels.BorderConvolution.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), kernel.GetHandle ( ), kernelSize, anchor, divisor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware float convolution, also sized by the destination stride.
  /// </summary>
  public void FilterTo ( DeviceArray destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor, Flags2 border )
  {
    LastStatus = Kernels.FloatBorderConvolution.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), kernel.GetHandle ( ), kernelSize, anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware fixed Gaussian filter into a region of the destination's stride.
  /// </summary>
  public void GaussianFilterTo ( DeviceArray destination, MaskSize maskSize, Flags2 border )
  {
    LastStatus = Kernels.GaussianBorderFilter.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), maskSize, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware integer row filter, with the kernel length taken from the array.
  /// </summary>
  public void FilterRowTo ( DeviceArray destination, NativeArray<int> kernel, int anchor, int divisor, Flags2 border )
  {
    LastStatus = Kernels.SeparableFilter.RowWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), kernel.GetHandle ( ), (int)kernel.GetLength ( ), anchor, divisor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware float row filter.
  /// </summary>
  public void FilterRowTo ( DeviceArray destination, NativeArray<float> kernel, int anchor, Flags2 border )
  {
    LastStatus = Kernels.SeparableFilter.RowFloatWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), kernel.GetHandle ( ), (int)kernel.GetLength ( ), anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware float column filter.
  /// </summary>
  public void FilterColumnTo ( DeviceArray destination, NativeArray<float> kernel, int anchor, Flags2 border )
  {
    LastStatus = Kernels.SeparableFilter.ColumnFloatWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), kernel.GetHandle ( ), (int)kernel.GetLength ( ), anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware horizontal gradient. Unlike the border filters just above, it uses this array's
  /// Stride for the output region.
  /// </summary>
  public void GradientHorizontalTo ( DataView destination, int kernelSize, int scale, Flags2 border )
  {
    LastStatus = Kernels.Gradient.HorizontalWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernelSize, scale, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware vertical gradient.
  /// </summary>
  public void GradientVerticalTo ( DataView destination, int kernelSize, int scale, Flags2 border )
  {
    LastStatus = Kernels.Gradient.Vertical ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, kernelSize, scale, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware box filter.
  /// </summary>
  public void BoxFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor, Flags2 border )
  {
    LastStatus = Kernels.BoxFilter.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware maximum filter.
  /// </summary>
  public void MaxFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor, Flags2 border )
  {
    LastStatus = Kernels.RankFilter.Maximum ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware minimum filter.
  /// </summary>
  public void MinFilterTo ( DeviceArray destination, Dimensions2 maskSize, Alignment anchor, Flags2 border )
  {
    LastStatus = Kernels.RankFilter.MinimumWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, anchor, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware high-pass filter.
  /// </summary>
  public void HighPassFilterTo ( DeviceArray destination, MaskSize maskSize, Flags2 border )
  {
    LastStatus = Kernels.FixedFilters.HighPassWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware low-pass filter.
  /// </summary>
  public void LowPassFilterTo ( DeviceArray destination, MaskSize maskSize, Flags2 border )
  {
    LastStatus = Kernels.FixedFilters.LowPassWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, maskSize, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware sharpening.
  /// </summary>
  public void SharpenTo ( DeviceArray destination, Flags2 border )
  {
    LastStatus = Kernels.FixedFilters.SharpenWithBorder ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// The scratch size for the advanced filter depends on the first two filter parameters, not on
  /// the region size. The same first and second must be passed to AdvancedFilterTo.
  /// </summary>
  public int GetAdvancedFilterScratchSize ( float first, float second )
  {
    int size = 0;
    LastStatus = Kernels.FixedFilters.Advanced ( first, second, ref size );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Advanced filter with four parameters and a border mode. It is only available with caller
  /// scratch, which is checked against the size for the given first and second.
  /// </summary>
  public void AdvancedFilterTo ( DeviceArray destination, float first, float second, float third, float fourth, Flags2 border, NativeArray<byte> scratch )
  {
    if ( scratch.GetLength ( ) < GetAdvancedFilterScratchSize ( first, second ) )
      throw new NativeException3 ( StringTable.Get ( 751342369 ) );

    LastStatus = Kernels.FixedFilters.Advanced ( NativeHandle4, Offset, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, first, second, third, fourth, border, scratch.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Gaussian filter with a caller kernel whose length is read from the array.
  /// </summary>
  public void GaussianFilterTo ( DeviceArray destination, NativeArray<float> kernel )
  {
    LastStatus = Kernels.FixedFilters.Advanced ( BaseHandle, Offset, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, (int)kernel.GetLength ( ), kernel.GetHandle ( ) );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Border-aware Gaussian filter with a caller kernel.
  /// </summary>
  public void GaussianFilterTo ( DeviceArray destination, NativeArray<float> kernel, Flags2 border )
  {
    LastStatus = Kernels.GaussianBorderFilter.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, (int)kernel.GetLength ( ), kernel.GetHandle ( ), border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Turns a gradient into a gray plane under the chosen norm. It reads its own handle, offset and
  /// stride through the Get methods, and as with the static helpers it passes null as the error
  /// source.
  /// </summary>
  public void GradientToGray ( ArrayDescriptorA destination, NormType norm )
  {
    NativeException3.ThrowOnError ( Kernels.GradientToGray.Run ( GetBaseHandle ( ), GetOffset ( ), destination.GetBaseHandle ( ), destination.GetOffset ( ), GetStride ( ), norm ), null );
  }

  /// <summary>
  /// Computes the next pyramid layer size from this array's Stride width and height and the rate.
  /// </summary>
  public Dimensions2 GetPyramidLayerSize ( float rate )
  {
    Dimensions2 size = default ( Dimensions2 );
    LastStatus = Kernels.Pyramid.GetLayerSize ( Stride.Width, Stride.Height, ref size, rate );
    NativeException3.ThrowOnError ( LastStatus, this );
    return size;
  }

  /// <summary>
  /// Returns both layer-size bounds for the rate through out parameters. They are zeroed first, so
  /// they are defined even when the kernel fails and ThrowOnError throws.
  /// </summary>
  public void GetPyramidLayerSize ( float rate, out Dimensions2 lower, out Dimensions2 upper )
  {
    lower = default ( Dimensions2 );
    upper = default ( Dimensions2 );
    LastStatus = Kernels.Pyramid.GetLayerSize ( Stride.Width, Stride.Height, ref lower, ref upper, rate );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Builds the next lower pyramid layer with the given rate, filter taps and kernel, with this
  /// array's Stride as the region.
  /// </summary>
  public void PyramidDownTo ( DeviceArray destination, float rate, int filterTaps, NativeArray<float> kernel, Flags2 border )
  {
    LastStatus = Kernels.Pyramid.Down ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, rate, filterTaps, kernel.GetHandle ( ), border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Builds an upper pyramid layer. The destination's stride is passed because the output is larger
  /// than this array.
  /// </summary>
  public void PyramidUpTo ( DeviceArray destination, float rate, int filterTaps, NativeArray<float> kernel, Flags2 border )
  {
    LastStatus = Kernels.Pyramid.Up ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), destination.GetStride ( ), rate, filterTaps, kernel.GetHandle ( ), border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Bilateral filter with a radius, sampling step, value sigma and position sigma.
  /// </summary>
  public void BilateralFilterTo ( DeviceArray destination, int radius, int step, float valueSigma, float positionSigma, Flags2 border )
  {
    LastStatus = Kernels.BilateralFilter.Run ( NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle ( ), destination.GetOffset ( ), Stride, radius, step, valueSigma, positionSigma, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Prewitt gradient that writes x, y, magnitude and angle outputs, each with its own handle and
  /// offset, in one call.
  /// </summary>
  public void GradientVectorPrewittTo ( OperandHandle gradientX, OperandHandle gradientY, OperandHandle magnitude, OperandHandle angle, MaskSize maskSize, NormType norm, Flags2 border )
  {
    LastStatus = Kernels.PrewittGradient.Run ( NativeHandle4, Offset, Extent, Pitch, gradientX.GetBaseHandle ( ), gradientX.GetOffset ( ), gradientY.GetBaseHandle ( ), gradientY.GetOffset ( ), magnitude.GetBaseHandle ( ), magnitude.GetOffset ( ), angle.GetBaseHandle ( ), angle.GetOffset ( ), Stride, maskSize, norm, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Scharr gradient with the same four outputs.
  /// </summary>
  public void GradientVectorScharrTo ( OperandHandle gradientX, OperandHandle gradientY, OperandHandle magnitude, OperandHandle angle, MaskSize maskSize, NormType norm, Flags2 border )
  {
    LastStatus = Kernels.ScharrGradient.Run ( NativeHandle4, Offset, Extent, Pitch, gradientX.GetBaseHandle ( ), gradientX.GetOffset ( ), gradientY.GetBaseHandle ( ), gradientY.GetOffset ( ), magnitude.GetBaseHandle ( ), magnitude.GetOffset ( ), angle.GetBaseHandle ( ), angle.GetOffset ( ), Stride, maskSize, norm, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Sobel gradient with the same four outputs.
  /// </summary>
  public void GradientVectorSobelTo ( OperandHandle gradientX, OperandHandle gradientY, OperandHandle magnitude, OperandHandle angle, MaskSize maskSize, NormType norm, Flags2 border )
  {
    LastStatus = Kernels.SobelGradient.Run ( NativeHandle4, Offset, Extent, Pitch, gradientX.GetBaseHandle ( ), gradientX.GetOffset ( ), gradientY.GetBaseHandle ( ), gradientY.GetOffset ( ), magnitude.GetBaseHandle ( ), magnitude.GetOffset ( ), angle.GetBaseHandle ( ), angle.GetOffset ( ), Stride, maskSize, norm, border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Segments from the given seed points into the labels buffer. The seed count is read from
  /// seeds.Length, so a null array throws NullReferenceException before the kernel runs.
  /// </summary>
  public void SegmentFromSeeds ( Alignment[] seeds, NativeArray<byte> labels, SegmentationMode mode, NativeArray<byte> scratch, Flags2 border )
  {
    LastStatus = Kernels.SeedFill.Run ( NativeHandle4, Offset, Extent, Pitch, seeds, seeds.Length, labels.GetHandle ( ), Stride, mode, scratch.GetHandle ( ), border );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Resizes to whatever size destination has. Both extents and layouts are passed, and the kernel
  /// derives the scale from them.
  /// </summary>
  public void ResizeTo ( DeviceArray destination, ExecutionOptions interpolation )
  {
    LastStatus = Kernels.Geometry.Apply ( NativeHandle4, Offset, Extent, new ArrayLayout2 ( Pitch, Stride ), destination.GetNativeHandle ( ), destination.GetOffset ( ), destination.GetExtent ( ), new ArrayLayout2 ( destination.GetRegionOrigin ( ), destination.GetStride ( ) ), interpolation );
    NativeException3.ThrowOnError ( LastStatus, this );
  }

  /// <summary>
  /// Planar resize to the destination's size. Only plane 0's offset, extent and layout describe all
  /// three planes.
  /// </summary>
  public static void ResizePlanes ( ArrayDescriptorA source0, ArrayDescriptorA source1, ArrayDescriptorA source2, ArrayDescriptorA destination0, ArrayDescriptorA destination1, ArrayDescriptorA destination2, ExecutionOptions interpolation )
  {
    BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle ( ), source1.GetNativeHandle ( ), source2.GetNativeHandle ( ) };
    BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle ( ), destination1.GetNativeHandle ( ), destination2.GetNativeHandle ( ) };
    NativeException3.ThrowOnError ( Kernels.Geometry.ApplyPlanar ( sources, source0.GetOffset ( ), source0.GetExtent ( ), new ArrayLayout2 ( source0.GetRegionOrigin ( ), source0.GetStride ( ) ), destinations, destination0.GetOffset ( ), destination0.GetExtent ( ), new ArrayLayout2 ( destination0.GetRegionOrigin ( ), destination0.GetStride ( ) ), interpolation ), null );
  }
}
