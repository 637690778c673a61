/*
 * Wraps a four-channel byte image in native memory and forwards image operations on it to the
 * native routines grouped under Kernels. Each constructor fills the inherited layout fields
 * (Extent, Stride, Offset, ElementCount, ElementStride) and the two handles NativeHandle4 and
 * BaseHandle, either by allocating a buffer or by adopting one from a handle, a native descriptor
 * or another matrix. The operations then read those fields. Instance operations store the native
 * status in LastStatus and hand it to NativeException3.ThrowOnError with this view, while static
 * operations over separate planes pass null. Reductions, histograms and median filters first query
 * a scratch size, then either allocate a temporary buffer or check a caller's buffer against it.
 */
using System;
using System.Runtime.InteropServices;
using Kernels = SignalInterop.Kernels;

/// <summary>
/// Every constructor fixes ElementCount at 4 and ElementStride at 1, and sets Extent and Stride to
/// the same width and height. So a channel index c moves BaseHandle on by c, and the channel checks
/// reject any c outside 0..3. Offset is the row step each native call receives right after a
/// handle. Stride is the size passed as the operation area. Pitch is used where source views pass
/// their GetRegionOrigin().
/// </summary>
internal sealed class MatrixView : MatrixBase {
	/// <summary>
	/// Allocating constructor. Kernels.Builder.Malloc8uC4 gets the width and height and writes its
	/// chosen row step into Offset through the ref argument. This view is marked read-only, while
	/// the handle-adopting constructors below default to writable unless told otherwise.
	/// </summary>
	public MatrixView(int width, int height) {
		Extent.pvk = width;
		Extent.pvl = height;
		Stride.pvk = width;
		Stride.pvl = height;
		ElementCount = 4;
		IsReadOnly = true;
		ElementStride = 1;
		// Offset must come from the allocator, not from width, because ToNative and every native
		// call pass it as the row step. Passing it by ref lets the allocator set it in the same
		// call that returns the handle.
		NativeHandle4 = Kernels.Builder.Malloc8uC4(width, height, ref Offset);
		// A zero handle is treated as a failed allocation and raises NativeException3 with a null
		// inner exception. BaseHandle is copied from NativeHandle4 only after this check passes.
		if (NativeHandle4.Handle == (NativeSize)0) {
			throw new NativeException3(StringTable.hif(751342243), (Exception)null);
		}
		BaseHandle = NativeHandle4;
	}
	/// <summary>
	/// Adopts an existing buffer without allocating or copying. The caller's offset becomes the row
	/// step, and NativeHandle4 and BaseHandle both take the given handle, so channel offsets are
	/// counted from that handle as given.
	/// </summary>
	public MatrixView(BufferHandle handle, int width, int height, int offset, bool readOnly) {
		NativeHandle4 = handle;
		BaseHandle = NativeHandle4;
		Extent.pvk = width;
		Extent.pvl = height;
		Stride.pvk = width;
		Stride.pvl = height;
		Offset = offset;
		ElementCount = 4;
		IsReadOnly = readOnly;
		ElementStride = 1;
	}
	/// <summary>
	/// Adopts the buffer described by a native descriptor. Its device pointer becomes both handles,
	/// its width and height fill Extent and Stride, and its pitch becomes Offset. ToNative builds a
	/// descriptor from the same four values, so a view made here converts back to a descriptor with
	/// the same pointer, width, height and pitch.
	/// </summary>
	public MatrixView(NativeHandle3<ByteVector4> native, bool readOnly) {
		NativeHandle4 = native.GetDevicePointer();
		BaseHandle = NativeHandle4;
		Extent.pvk = (int)native.GetWidth();
		Extent.pvl = (int)native.GetHeight();
		Stride.pvk = (int)native.GetWidth();
		Stride.pvl = (int)native.GetHeight();
		Offset = (int)native.GetPitch();
		ElementCount = 4;
		IsReadOnly = readOnly;
		ElementStride = 1;
	}
	/// <summary>
	/// Writable shorthand. The handle-and-offset overload and the MatrixBase overload below also
	/// pass readOnly false.
	/// </summary>
	public MatrixView(NativeHandle3<ByteVector4> native)
		: this(native, false) {
	}
	public MatrixView(BufferHandle handle, int width, int height, int offset)
		: this(handle, width, height, offset, false) {
	}
	/// <summary>
	/// Builds a second view over the other matrix's memory from its native handle, width, height
	/// and offset. No pixels are copied, so writes through either object show in the other, and the
	/// new view is writable whatever the other's read-only flag is.
	/// </summary>
	public MatrixView(MatrixBase other)
		: this(other.GetNativeHandle(), other.GetWidth(), other.GetHeight(), other.GetOffset(), false) {
	}
	/// <summary>
	/// Allocating shorthand that reads the width from size.pvk and the height from size.pvl, so it
	/// goes through Malloc8uC4 and the zero-handle check.
	/// </summary>
	public MatrixView(Dimensions2 size)
		: this(size.pvk, size.pvl) {
	}
	/// <summary>
	/// Handle-adopting shorthands taking a Dimensions2. They unpack pvk as width and pvl as height,
	/// the same way the allocating overload does.
	/// </summary>
	public MatrixView(BufferHandle handle, Dimensions2 size, int offset, bool readOnly)
		: this(handle, size.pvk, size.pvl, offset, readOnly) {
	}
	public MatrixView(BufferHandle handle, Dimensions2 size, int offset)
		: this(handle, size.pvk, size.pvl, offset) {
	}
	/// <summary>
	/// The finalizer passes false to Dispose, which is the usual dispose pattern for running without
	/// managed state.
	/// </summary>
	~MatrixView() {
		Dispose(false);
	}
	/// <summary>
	/// Packs the view for callers that expect a descriptor: the whole-buffer handle NativeHandle4
	/// (not BaseHandle), width and height from Extent, and Offset in the pitch slot that the
	/// descriptor constructor reads back through GetPitch.
	/// </summary>
	public NativeHandle3<ByteVector4> ToNative() {
		return new NativeHandle3<ByteVector4>(NativeHandle4, (NativeSize)Extent.pvk, (NativeSize)Extent.pvl, (NativeSize)Offset);
	}
	/// <summary>
	/// Lets a view be passed wherever a NativeHandle3&lt;ByteVector4&gt; is expected. It calls
	/// ToNative on the instance, so converting a null view throws NullReferenceException.
	/// </summary>
	public static implicit operator NativeHandle3<ByteVector4>(MatrixView view) {
		return view.ToNative();
	}
	/// <summary>
	/// The reverse conversion is left to HandleConverter.hrn, with the descriptor passed as is.
	/// Whatever view comes back is built there, not by the constructors here.
	/// </summary>
	public static implicit operator MatrixView(NativeHandle3<ByteVector4> native) {
		return HandleConverter.hrn(native);
	}
	/// <summary>
	/// Works on one channel of this view together with a single-plane operand. The check accepts
	/// channel 0..ElementCount-1, that is 0..3, and rejects anything else with
	/// ArgumentOutOfRangeException before any native call. Channel 2 moves BaseHandle on by 2 *
	/// ElementStride = 2.
	/// </summary>
	public void CopyChannelTo(OperandA source, int channel) {
		if (channel < 0 || channel >= ElementCount) {
			throw new ArgumentOutOfRangeException(StringTable.hif(751343131), StringTable.hif(751342296));
		}
		// The only size passed is this view's Stride, so the native routine treats the operand
		// over this view's width and height. The operand supplies just its handle and row step.
		LastStatus = Kernels.Elementwise.CopyChannelToPlane8u(BaseHandle + (NativeSize)(channel * ElementStride), Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Channel-to-channel form. Each side is offset by its own index, so pairing source channel 3
	/// with channel 0 of this view passes source base + 3 and this base + 0. The two indexes are
	/// checked separately.
	/// </summary>
	public void CopyChannelTo(MatrixView source, int channel, int sourceChannel) {
		if (channel < 0 || channel >= ElementCount) {
			throw new ArgumentOutOfRangeException(StringTable.hif(751343104), StringTable.hif(751342439));
		}
		// The source channel is checked against source.GetElementCount(), not against this view's
		// ElementCount, so the two views may differ in channel count.
		if (sourceChannel < 0 || sourceChannel >= source.GetElementCount()) {
			throw new ArgumentOutOfRangeException(StringTable.hif(751343221), StringTable.hif(751342514));
		}
		// Both channel offsets are scaled by this view's ElementStride. Every MatrixView sets that
		// to 1, so a MatrixView source gets the same step as this view.
		LastStatus = Kernels.Elementwise.CopyChannelToChannel8u(BaseHandle + (NativeSize)(channel * ElementStride), Offset, source.GetBaseHandle() + (NativeSize)(sourceChannel * ElementStride), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// These pairs (CopyTo/CopyNoAlphaTo) differ only in which native routine runs. Both take this view as
	/// destination and the source's handle and row step.
	/// </summary>
	public void CopyTo(MatrixView source, OperandA operand) {
		// The operand's handle and row step come last, after both images, and the size passed is
		// again this view's Stride.
		LastStatus = Kernels.Elementwise.CopyMasked8u(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, operand.GetBaseHandle(), operand.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyNoAlphaTo(MatrixView source, OperandA operand) {
		LastStatus = Kernels.Elementwise.CopyMaskedNoAlpha8u(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, operand.GetBaseHandle(), operand.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Unmasked copy. As with the masked forms, this view's handle and row step lead and the
	/// source's follow, sized by this view's Stride.
	/// </summary>
	public void CopyTo(MatrixView source) {
		LastStatus = Kernels.Elementwise.Copy8u(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.Elementwise.CopyNoAlpha8u(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Passes the destination's size (Stride) and the source's row step (GetStride) as separate
	/// arguments, so source and destination may have different layouts.
	/// </summary>
	public void CopyWithConstantBorderTo(MatrixView source, int first, int second, byte[] values) {
		// first and second go to the native routine unchanged, as does the managed values array.
		// Its length is not compared with ElementCount here. Unlike the plain copies, this view's
		// size comes right after its row step, and the source's GetStride follows the source's row
		// step.
		LastStatus = Kernels.ConstantBorder8u.CopyConstBorder(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), first, second, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha border copy takes the same arguments in the same order as
	/// CopyWithConstantBorderTo and calls the NoAlpha routine.
	/// </summary>
	public void CopyWithConstantBorderNoAlphaTo(MatrixView source, int first, int second, byte[] values) {
		LastStatus = Kernels.ConstantBorder8u.CopyConstBorderNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), first, second, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Splits into four planes. The handles array keeps the planes in argument order, and only
	/// plane0's row step is sent, so all four planes must share plane0's row step. The size sent is
	/// this view's Stride.
	/// </summary>
	public void SplitTo(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
		BufferHandle[] handles = new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		};
		LastStatus = Kernels.Elementwise.CopyToPlanes8u(BaseHandle, Offset, handles, plane0.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static form of the four-plane call. There is no instance to record a status in, so failures
	/// go to ThrowOnError with a null target.
	/// </summary>
	public static void Merge(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3, MatrixView destination) {
		// ThrowOnError gets the status directly from the native call, so the destination's
		// LastStatus is left as it was. The planes share plane0's row step, and the size comes
		// from destination.GetStride().
		NativeException3.ThrowOnError(Kernels.Elementwise.CopyFromPlanes8u(new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		}, plane0.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride()), null);
	}
	/// <summary>
	/// Fill with a managed values array that goes to Set8u unchanged. The mask overload below adds
	/// the mask's handle and row step after this view's size.
	/// </summary>
	public void Set(byte[] values) {
		LastStatus = Kernels.Decomposition.Set8u(values, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Set(byte[] values, OperandA mask) {
		LastStatus = Kernels.Decomposition.Set8u(values, BaseHandle, Offset, Stride, mask.GetBaseHandle(), mask.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Writes a single value into one channel. After the 0..3 check, BaseHandle is moved on by
	/// channel, so channel 1 starts one element after channel 0, and the row step and size are
	/// those of the whole view.
	/// </summary>
	public void Set(byte value, int channel) {
		if (channel < 0 || channel >= ElementCount) {
			throw new ArgumentOutOfRangeException(StringTable.hif(751343226), StringTable.hif(751342296));
		}
		LastStatus = Kernels.Decomposition.SetChannel8u(value, BaseHandle + (NativeSize)(channel * ElementStride), Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha fills take the same arguments as Set(byte[]) and Set(byte[], OperandA) and call
	/// SetNoAlpha8u.
	/// </summary>
	public void SetNoAlpha(byte[] values) {
		LastStatus = Kernels.Decomposition.SetNoAlpha8u(values, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SetNoAlpha(byte[] values, OperandA mask) {
		LastStatus = Kernels.Decomposition.SetNoAlpha8u(values, BaseHandle, Offset, Stride, mask.GetBaseHandle(), mask.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-view form. This view's handle and row step lead, then first's and second's, then this
	/// view's Stride as the size. value is passed to the native Add unchanged.
	/// </summary>
	public void Add(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageAddition8u.Add(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Two-view form. The source's handle and row step are listed before this view's, the reverse
	/// of the three-view order, so the native routine gets this view as its second operand. Every
	/// two-view arithmetic and bitwise overload below keeps this order.
	/// </summary>
	public void Add(MatrixView source, int value) {
		LastStatus = Kernels.ImageAddition8u.Add(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Constant form. The managed constants array sits between this view and the source, while the
	/// in-place overload below puts constants first and this view after them.
	/// </summary>
	public void Add(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantAddition8u.AddC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Add(byte[] constants, int value) {
		LastStatus = Kernels.ConstantAddition8u.AddC(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha additions mirror the four Add overloads one for one, calling AddNoAlpha or
	/// AddCNoAlpha with the same argument order.
	/// </summary>
	public void AddNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageAddition8u.AddNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AddNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.ImageAddition8u.AddNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AddNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantAddition8u.AddCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AddNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.ConstantAddition8u.AddCNoAlpha(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Shift amounts are uint arrays, unlike the byte constants of the arithmetic and bitwise
	/// families. The in-place overload below passes constants before this view's handle.
	/// </summary>
	public void ShiftLeft(uint[] constants, MatrixView source) {
		LastStatus = Kernels.ConstantLeftShift8u.LShiftC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftLeft(uint[] constants) {
		LastStatus = Kernels.ConstantLeftShift8u.LShiftC(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha left shifts keep the same two shapes and call LShiftCNoAlpha.
	/// </summary>
	public void ShiftLeftNoAlpha(uint[] constants, MatrixView source) {
		LastStatus = Kernels.ConstantLeftShift8u.LShiftCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftLeftNoAlpha(uint[] constants) {
		LastStatus = Kernels.ConstantLeftShift8u.LShiftCNoAlpha(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Right shifts go through ConstantRightShift8u8s, a separate class from the left-shift one,
	/// with the same argument order in both the source and in-place forms.
	/// </summary>
	public void ShiftRight(uint[] constants, MatrixView source) {
		LastStatus = Kernels.ConstantRightShift8u8s.RShiftC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftRight(uint[] constants) {
		LastStatus = Kernels.ConstantRightShift8u8s.RShiftC(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftRightNoAlpha(uint[] constants, MatrixView source) {
		LastStatus = Kernels.ConstantRightShift8u8s.RShiftCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftRightNoAlpha(uint[] constants) {
		LastStatus = Kernels.ConstantRightShift8u8s.RShiftCNoAlpha(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Bitwise AND has the four shapes of Add without the value argument: three views, source then
	/// this view, constants with a source, and constants alone.
	/// </summary>
	public void And(MatrixView first, MatrixView second) {
		LastStatus = Kernels.BitwiseAnd8u.And(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void And(MatrixView source) {
		LastStatus = Kernels.BitwiseAnd8u.And(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void And(byte[] constants, MatrixView source) {
		LastStatus = Kernels.BitwiseAndConstant8u.AndC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void And(byte[] constants) {
		LastStatus = Kernels.BitwiseAndConstant8u.AndC(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha AND overloads pair one for one with the And overloads and keep their argument
	/// order.
	/// </summary>
	public void AndNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.BitwiseAnd8u.AndNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AndNoAlpha(MatrixView source) {
		LastStatus = Kernels.BitwiseAnd8u.AndNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AndNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.BitwiseAndConstant8u.AndCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AndNoAlpha(byte[] constants) {
		LastStatus = Kernels.BitwiseAndConstant8u.AndCNoAlpha(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Bitwise OR has the same four shapes as And, with the constant forms going to
	/// BitwiseOrConstant8u.
	/// </summary>
	public void Or(MatrixView first, MatrixView second) {
		LastStatus = Kernels.BitwiseOr8u.Or(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Or(MatrixView source) {
		LastStatus = Kernels.BitwiseOr8u.Or(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Or(byte[] constants, MatrixView source) {
		LastStatus = Kernels.BitwiseOrConstant8u.OrC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Or(byte[] constants) {
		LastStatus = Kernels.BitwiseOrConstant8u.OrC(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.BitwiseOr8u.OrNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(MatrixView source) {
		LastStatus = Kernels.BitwiseOr8u.OrNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.BitwiseOrConstant8u.OrCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(byte[] constants) {
		LastStatus = Kernels.BitwiseOrConstant8u.OrCNoAlpha(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Bitwise XOR repeats the And layout again, using BitwiseXor8u for views and
	/// BitwiseXorConstant8u for constants.
	/// </summary>
	public void Xor(MatrixView first, MatrixView second) {
		LastStatus = Kernels.BitwiseXor8u.Xor(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Xor(MatrixView source) {
		LastStatus = Kernels.BitwiseXor8u.Xor(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Xor(byte[] constants, MatrixView source) {
		LastStatus = Kernels.BitwiseXorConstant8u.XorC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Xor(byte[] constants) {
		LastStatus = Kernels.BitwiseXorConstant8u.XorC(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.BitwiseXor8u.XorNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(MatrixView source) {
		LastStatus = Kernels.BitwiseXor8u.XorNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.BitwiseXorConstant8u.XorCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(byte[] constants) {
		LastStatus = Kernels.BitwiseXorConstant8u.XorCNoAlpha(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Not has no second operand. The source form passes this view and then the source, the reverse
	/// of the two-view arithmetic order.
	/// </summary>
	public void Not(MatrixView source) {
		LastStatus = Kernels.BitwiseNot8u.Not(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Runs the same native family as Not(MatrixView) in place on this view's own data.
	/// </summary>
	public void Not() {
		LastStatus = Kernels.BitwiseNot8u.Not(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NotNoAlpha(MatrixView source) {
		LastStatus = Kernels.BitwiseNot8u.NotNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NotNoAlpha() {
		LastStatus = Kernels.BitwiseNot8u.NotNoAlpha(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Subtract repeats the Add layout. The two-view form again lists the source before this view,
	/// so the operand order the native Sub sees is the same as for Add.
	/// </summary>
	public void Subtract(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageSubtraction8u.Sub(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Subtract(MatrixView source, int value) {
		LastStatus = Kernels.ImageSubtraction8u.Sub(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Constant subtraction puts constants between this view and the source. The in-place form
	/// below puts them first, as AddC does.
	/// </summary>
	public void Subtract(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantSubtraction8u.SubC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Subtract(byte[] constants, int value) {
		LastStatus = Kernels.ConstantSubtraction8u.SubC(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageSubtraction8u.SubNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.ImageSubtraction8u.SubNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantSubtraction8u.SubCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.ConstantSubtraction8u.SubCNoAlpha(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Multiply follows Add: three views, source then this view, constants with a source, and
	/// constants alone, each ending with the value argument.
	/// </summary>
	public void Multiply(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageMultiplication8u.Mul(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Multiply(MatrixView source, int value) {
		LastStatus = Kernels.ImageMultiplication8u.Mul(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Multiply(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantMultiplication8u.MulC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Multiply(byte[] constants, int value) {
		LastStatus = Kernels.ConstantMultiplication8u.MulC(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// MultiplyScaled takes no value argument. MulScale and MulCScale get only handles, row steps,
	/// the size and any constants.
	/// </summary>
	public void MultiplyScaled(MatrixView first, MatrixView second) {
		LastStatus = Kernels.ScaledProduct8u.MulScale(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaled(MatrixView source) {
		LastStatus = Kernels.ScaledProduct8u.MulScale(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaled(byte[] constants, MatrixView source) {
		LastStatus = Kernels.ScaledProductConstant8u.MulCScale(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaled(byte[] constants) {
		LastStatus = Kernels.ScaledProductConstant8u.MulCScale(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha multiplies mirror Multiply and MultiplyScaled overload for overload, each
	/// calling the matching NoAlpha routine.
	/// </summary>
	public void MultiplyNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageMultiplication8u.MulNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.ImageMultiplication8u.MulNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantMultiplication8u.MulCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.ConstantMultiplication8u.MulCNoAlpha(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.ScaledProduct8u.MulScaleNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(MatrixView source) {
		LastStatus = Kernels.ScaledProduct8u.MulScaleNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.ScaledProductConstant8u.MulCScaleNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(byte[] constants) {
		LastStatus = Kernels.ScaledProductConstant8u.MulCScaleNoAlpha(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Divide follows the same four shapes as Multiply, with value passed last unchanged.
	/// </summary>
	public void Divide(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageDivision8u.Div(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Divide(MatrixView source, int value) {
		LastStatus = Kernels.ImageDivision8u.Div(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Divide(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantDivision8u.DivC(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Divide(byte[] constants, int value) {
		LastStatus = Kernels.ConstantDivision8u.DivC(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// DivideRounded inserts a Coefficient before value. There is no constant-operand form of the
	/// rounded divide.
	/// </summary>
	public void DivideRounded(MatrixView first, MatrixView second, Coefficient coefficient, int value) {
		LastStatus = Kernels.RoundedDivision8u.DivRound(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideRounded(MatrixView source, Coefficient coefficient, int value) {
		LastStatus = Kernels.RoundedDivision8u.DivRound(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha divides mirror Divide and DivideRounded, with the same argument order.
	/// </summary>
	public void DivideNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.ImageDivision8u.DivNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.ImageDivision8u.DivNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.ConstantDivision8u.DivCNoAlpha(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.ConstantDivision8u.DivCNoAlpha(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideRoundedNoAlpha(MatrixView first, MatrixView second, Coefficient coefficient, int value) {
		LastStatus = Kernels.RoundedDivision8u.DivRoundNoAlpha(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideRoundedNoAlpha(MatrixView source, Coefficient coefficient, int value) {
		LastStatus = Kernels.RoundedDivision8u.DivRoundNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Square and SquareRoot each have a source form and an in-place form. Both pass value last and
	/// use this view's Stride as the size.
	/// </summary>
	public void Square(MatrixView source, int value) {
		LastStatus = Kernels.Squaring8u.Sqr(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Square(int value) {
		LastStatus = Kernels.Squaring8u.Sqr(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.Squaring8u.SqrNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareNoAlpha(int value) {
		LastStatus = Kernels.Squaring8u.SqrNoAlpha(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRoot(MatrixView source, int value) {
		LastStatus = Kernels.SquareRoot8u.Sqrt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRoot(int value) {
		LastStatus = Kernels.SquareRoot8u.Sqrt(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRootNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.SquareRoot8u.SqrtNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRootNoAlpha(int value) {
		LastStatus = Kernels.SquareRoot8u.SqrtNoAlpha(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Morphology with a caller-supplied kernel. The kernel's device pointer goes with size and
	/// anchor, and the kernel's length is not compared with size here. The Flags2 overload further
	/// down uses the whole-buffer border routine instead.
	/// </summary>
	public void DilateTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.Morphology8u.Dilate(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.Morphology8u.Erode(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Returns the scratch byte count the even-histogram routine needs for this view's size and the
	/// given level counts. size starts at 0 and is returned only if ThrowOnError did not throw.
	/// </summary>
	public int GetHistogramEvenScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.Histogram8u.HistogramEvenGetBufferSize(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Fills a new int[count] with levels worked out on the host from lower and upper. count sizes
	/// the array directly, so a negative count throws OverflowException from the allocation before
	/// any native call.
	/// </summary>
	public int[] GetEvenLevels(int count, int lower, int upper) {
		int[] levels = new int[count];
		LastStatus = Kernels.Histogram8u.EvenLevelsHost(levels, count, lower, upper);
		NativeException3.ThrowOnError(LastStatus, this);
		return levels;
	}
	/// <summary>
	/// NoAlpha counterpart of the even-histogram size query. It expects a three-entry levels array
	/// like the one HistogramEvenNoAlpha builds.
	/// </summary>
	public int GetHistogramEvenNoAlphaScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.Histogram8u.HistogramEvenGetBufferSizeNoAlpha(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Four-channel even histogram with a temporary scratch buffer. Each channel's level count is
	/// its histogram length + 1, so a 256-bin histogram is sent as 257 levels. The same levels
	/// array sizes the buffer and goes to the native call, so the two always agree.
	/// </summary>
	public void HistogramEven(NativeArray<int>[] histograms, int[] lower, int[] upper) {
		int[] levels = new int[4] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1),
			(int)(histograms[3].GetLength() + 1)
		};
		BufferHandle[] handles = new BufferHandle[4] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer(),
			histograms[3].GetDevicePointer()
		};
		// The scratch buffer is allocated from the size query and disposed before ThrowOnError
		// runs, so a failing status does not leave it allocated.
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetHistogramEvenScratchSize(levels));
		LastStatus = Kernels.Histogram8u.HistogramEven(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Caller-buffer form. Levels and handles are built before the size check, so the check uses
	/// the same counts as the call. A buffer shorter than the queried size raises NativeException3
	/// before any native work, and the caller's buffer is never disposed here.
	/// </summary>
	public void HistogramEven(NativeArray<int>[] histograms, int[] lower, int[] upper, NativeArray<byte> buffer) {
		int[] levels = new int[4] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1),
			(int)(histograms[3].GetLength() + 1)
		};
		BufferHandle[] handles = new BufferHandle[4] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer(),
			histograms[3].GetDevicePointer()
		};
		if (this.GetHistogramEvenScratchSize(levels) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Histogram8u.HistogramEven(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-channel form. Only histograms[0] to histograms[2] are read, so a four-entry array is
	/// accepted and its last entry ignored. Level counts are again lengths + 1.
	/// </summary>
	public void HistogramEvenNoAlpha(NativeArray<int>[] histograms, int[] lower, int[] upper) {
		int[] levels = new int[3] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1)
		};
		BufferHandle[] handles = new BufferHandle[3] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer()
		};
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetHistogramEvenNoAlphaScratchSize(levels));
		LastStatus = Kernels.Histogram8u.HistogramEvenNoAlpha(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Caller-buffer NoAlpha form. The buffer is checked against
	/// GetHistogramEvenNoAlphaScratchSize, not the four-channel size, because the two queries can
	/// differ.
	/// </summary>
	public void HistogramEvenNoAlpha(NativeArray<int>[] histograms, int[] lower, int[] upper, NativeArray<byte> buffer) {
		int[] levels = new int[3] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1)
		};
		BufferHandle[] handles = new BufferHandle[3] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer()
		};
		if (this.GetHistogramEvenNoAlphaScratchSize(levels) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Histogram8u.HistogramEvenNoAlpha(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Asks for the scratch size of the histogram form that takes explicit level arrays. Here too
	/// the counts are the histogram lengths + 1.
	/// </summary>
	public int GetHistogramRangeScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.Histogram8u.HistogramRangeGetBufferSize(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetHistogramRangeNoAlphaScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.Histogram8u.HistogramRangeGetBufferSizeNoAlpha(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Four-channel histogram using caller-supplied level arrays. levels[i] must have one entry
	/// more than histograms[i], because the histogram lengths + 1 are sent as counts.
	/// </summary>
	public void HistogramRange(NativeArray<int>[] histograms, NativeArray<int>[] levels) {
		// The counts sent come from the histogram lengths, and levels[i].GetLength() is never
		// read. A 16-bin histogram is sent as 17 levels whatever the length of levels[i].
		int[] counts = new int[4] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1),
			(int)(histograms[3].GetLength() + 1)
		};
		BufferHandle[] histogramHandles = new BufferHandle[4] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer(),
			histograms[3].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[4] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer(),
			levels[3].GetDevicePointer()
		};
		// Temporary buffer sized by the range query, not the even query, since the two native
		// families size their scratch separately.
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetHistogramRangeScratchSize(counts));
		LastStatus = Kernels.Histogram8u.HistogramRange(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HistogramRange(NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> buffer) {
		int[] counts = new int[4] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1),
			(int)(histograms[3].GetLength() + 1)
		};
		BufferHandle[] histogramHandles = new BufferHandle[4] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer(),
			histograms[3].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[4] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer(),
			levels[3].GetDevicePointer()
		};
		// The size check runs after all three arrays are built and before the native call. A short
		// buffer throws without touching the histograms.
		if (this.GetHistogramRangeScratchSize(counts) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Histogram8u.HistogramRange(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha range histogram. It reads only the first three entries of histograms and levels and
	/// sizes the scratch with the NoAlpha range query.
	/// </summary>
	public void HistogramRangeNoAlpha(NativeArray<int>[] histograms, NativeArray<int>[] levels) {
		int[] counts = new int[3] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1)
		};
		BufferHandle[] histogramHandles = new BufferHandle[3] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[3] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer()
		};
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetHistogramRangeNoAlphaScratchSize(counts));
		LastStatus = Kernels.Histogram8u.HistogramRangeNoAlpha(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HistogramRangeNoAlpha(NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> buffer) {
		int[] counts = new int[3] {
			(int)(histograms[0].GetLength() + 1),
			(int)(histograms[1].GetLength() + 1),
			(int)(histograms[2].GetLength() + 1)
		};
		BufferHandle[] histogramHandles = new BufferHandle[3] {
			histograms[0].GetDevicePointer(),
			histograms[1].GetDevicePointer(),
			histograms[2].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[3] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer()
		};
		if (this.GetHistogramRangeNoAlphaScratchSize(counts) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Histogram8u.HistogramRangeNoAlpha(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The MinMax scratch size depends only on this view's Stride, so one buffer can be reused for
	/// repeated calls on views of the same size.
	/// </summary>
	public int GetMinMaxScratchSize() {
		int size = 0;
		LastStatus = Kernels.MinimumMaximum8u.MinMaxGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// first and second are device arrays filled by the native MinMax, and their lengths are not
	/// checked here. The temporary buffer is freed before the status is checked.
	/// </summary>
	public void MinMax(NativeArray<byte> first, NativeArray<byte> second) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinMaxScratchSize());
		LastStatus = Kernels.MinimumMaximum8u.MinMax(BaseHandle, Offset, Stride, first.GetDevicePointer(), second.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinMax(NativeArray<byte> first, NativeArray<byte> second, NativeArray<byte> buffer) {
		if (GetMinMaxScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.MinimumMaximum8u.MinMax(BaseHandle, Offset, Stride, first.GetDevicePointer(), second.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Integer kernel filter without border flags. kernel, size, anchor and divisor go through
	/// unchanged. The Flags2 overload near the end switches to BorderedKernelFilter8u with the
	/// whole-buffer handle.
	/// </summary>
	public void FilterTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor) {
		LastStatus = Kernels.KernelFilter8u8s.Filter(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// length, anchor and divisor are passed separately from the kernel array, so length need not
	/// equal kernel.GetLength(). The float separable overloads further down take the length from
	/// the array instead.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumn(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.SeparableFilter8u.FilterRow(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border overload. It passes NativeHandle4, Extent and Pitch instead of BaseHandle, so the
	/// native side gets the buffer start and this view's region separately, followed by the source
	/// and this view's Stride.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterRowBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Box, max and min filters take only size and anchor. Each has a Flags2 overload near the end
	/// that moves to the whole-buffer border form.
	/// </summary>
	public void BoxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.BoxFilter8u.FilterBox(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.RankFilter8u.FilterMax(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.RankFilter8u.FilterMin(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Colour matrix operation. It passes source.GetNativeHandle() instead of GetBaseHandle() and NativeHandle4 instead
	/// of BaseHandle, so it reads and writes from the buffer start plus offset rather than from a
	/// channel base.
	/// </summary>
	public void ColorTwistTo(MatrixView source, float[,] coefficients) {
		LastStatus = Kernels.ColorProcessing.ColorTwist32f(NativeHandle4, Offset, source.GetNativeHandle(), source.GetOffset(), Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha colour twist with a source. Like ColorTwistTo, it addresses this view through
	/// NativeHandle4 and the source through GetNativeHandle.
	/// </summary>
	public void ColorTwistNoAlphaTo(MatrixView source, float[,] coefficients) {
		LastStatus = Kernels.ColorTwist8u.ColorTwist32fNoAlpha(NativeHandle4, Offset, source.GetNativeHandle(), source.GetOffset(), Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place colour twist, also through NativeHandle4, with the coefficients array passed
	/// unchanged.
	/// </summary>
	public void ColorTwist(float[,] coefficients) {
		LastStatus = Kernels.ColorTwist8u.ColorTwist32f(NativeHandle4, Offset, Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Colour twist with extra constants. The coefficients and the constants array are passed in
	/// that order after the size.
	/// </summary>
	public void ColorTwistTo(MatrixView source, float[,] coefficients, float[] constants) {
		LastStatus = Kernels.ColorTwist8u.ColorTwist32fC(NativeHandle4, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, coefficients, constants);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ColorTwist(float[,] coefficients, float[] constants) {
		LastStatus = Kernels.ColorTwist8u.ColorTwist32fC(NativeHandle4, Offset, Stride, coefficients, constants);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Works out the four corners of this view's region after rotating by angle and applying the
	/// shifts, returned as a 4x2 array. Only the layout built from Pitch and Stride goes to the
	/// native routine, and no pixels are read.
	/// </summary>
	public double[,] GetRotatedQuad(double angle, double shiftX, double shiftY) {
		double[,] corners = new double[4, 2];
		LastStatus = Kernels.Geometry8u.GetRotateQuad(new ArrayLayout2(Pitch, Stride), corners, angle, shiftX, shiftY);
		NativeException3.ThrowOnError(LastStatus, this);
		return corners;
	}
	/// <summary>
	/// Same inputs as GetRotatedQuad, but the result is a 2x2 bounds array.
	/// </summary>
	public double[,] GetRotatedBounds(double angle, double shiftX, double shiftY) {
		double[,] bounds = new double[2, 2];
		LastStatus = Kernels.Geometry8u.GetRotateBound(new ArrayLayout2(Pitch, Stride), bounds, angle, shiftX, shiftY);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	/// <summary>
	/// Geometry routines take whole-buffer handles plus an extent and an ArrayLayout2 for each
	/// side. This view supplies NativeHandle4, Extent and (Pitch, Stride), and the source supplies
	/// GetNativeHandle, GetExtent and (GetRegionOrigin, GetStride). options is passed last
	/// unchanged.
	/// </summary>
	public void ResizeTo(MatrixView source, ExecutionOptions options) {
		LastStatus = Kernels.Geometry8u.Resize(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), source.GetExtent(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha resize takes the same arguments as ResizeTo and calls ResizeNoAlpha.
	/// </summary>
	public void ResizeNoAlphaTo(MatrixView source, ExecutionOptions options) {
		LastStatus = Kernels.Geometry8u.ResizeNoAlpha(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), source.GetExtent(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static four-plane resize. Only src0 and dst0 supply the row step, extent and layout, so the
	/// other source planes must match src0 and the other destination planes dst0. The status goes
	/// to ThrowOnError with null.
	/// </summary>
	public static void ResizePlanes(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3, ExecutionOptions options) {
		BufferHandle[] sources = new BufferHandle[4] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle(),
			src3.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[4] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle(),
			dst3.GetNativeHandle()
		};
		NativeException3.ThrowOnError(Kernels.Geometry8u.Resize(sources, src0.GetOffset(), src0.GetExtent(), new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride()), destinations, dst0.GetOffset(), dst0.GetExtent(), new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride()), options), null);
	}
	/// <summary>
	/// angle, shiftX and shiftY are the same three inputs GetRotatedQuad and GetRotatedBounds take,
	/// so those queries can be run with the same values before this call. The source is described
	/// by its handle, row step and (GetRegionOrigin, GetStride) layout.
	/// </summary>
	public void RotateTo(MatrixView source, double angle, double shiftX, double shiftY, ExecutionOptions options) {
		LastStatus = Kernels.Geometry8u.Rotate(NativeHandle4, Stride, Offset, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), angle, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RotateNoAlphaTo(MatrixView source, double angle, double shiftX, double shiftY, ExecutionOptions options) {
		LastStatus = Kernels.Geometry8u.RotateNoAlpha(NativeHandle4, Stride, Offset, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), angle, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Mirror with a source passes the source's size (GetStride) rather than this view's. The
	/// in-place Mirror further down passes this view's Stride.
	/// </summary>
	public void MirrorTo(MatrixView source, Mask mask) {
		LastStatus = Kernels.Geometry8u.Mirror(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MirrorNoAlphaTo(MatrixView source, Mask mask) {
		LastStatus = Kernels.Geometry8u.MirrorNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Builds this view's layout from Pitch and Stride and asks the native routine for 2x3 affine
	/// coefficients from quad. The result array is allocated here at that shape.
	/// </summary>
	public double[,] GetAffineTransform(double[,] quad) {
		double[,] coefficients = new double[2, 3];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.AffineWarp8u.GetAffineTransform(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return coefficients;
	}
	/// <summary>
	/// Reverse query: given 2x3 coefficients, fills a new 4x2 quad for this view's layout.
	/// </summary>
	public double[,] GetAffineQuad(double[,] coefficients) {
		double[,] quad = new double[4, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.AffineWarp8u.GetAffineQuad(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return quad;
	}
	/// <summary>
	/// Given 2x3 coefficients, returns a 2x2 bounds array for this view's layout.
	/// </summary>
	public double[,] GetAffineBounds(double[,] coefficients) {
		double[,] bounds = new double[2, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.AffineWarp8u.GetAffineBound(layout, bounds, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	/// <summary>
	/// Affine warp. The coefficients must be 2x3, as produced by GetAffineTransform(double[,]).
	/// </summary>
	public void WarpAffineTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.AffineWarp8u.WarpAffine(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha affine warp has the same layouts and argument order as WarpAffineTo.
	/// </summary>
	public void WarpAffineNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.AffineWarp8u.WarpAffineNoAlpha(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The Back variants take exactly the same arguments as the forward warps. How the coefficients
	/// are read is up to the native routine.
	/// </summary>
	public void WarpAffineBackTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.AffineWarp8u.WarpAffineBack(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpAffineBackNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.AffineWarp8u.WarpAffineBackNoAlpha(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Quad forms take a source quad and a destination quad instead of coefficients. Both are
	/// passed as given, and their shapes are not checked here.
	/// </summary>
	public void WarpAffineQuadTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.AffineWarp8u.WarpAffineQuad(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpAffineQuadNoAlphaTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.AffineWarp8u.WarpAffineQuadNoAlpha(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-plane static warp. Only src0 and dst0 supply layouts and row steps, so the other
	/// planes must share them. The only extent sent is src0's.
	/// </summary>
	public static void WarpAffinePlanes(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		ArrayLayout2 destinationLayout = new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride());
		BufferHandle[] sources = new BufferHandle[3] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[3] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle()
		};
		NativeException3.ThrowOnError(Kernels.AffineWarp8u.WarpAffine(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
	}
	/// <summary>
	/// Static Back warp over three planes, with the same sharing rule as WarpAffinePlanes.
	/// </summary>
	public static void WarpAffineBackPlanes(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		ArrayLayout2 destinationLayout = new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride());
		BufferHandle[] sources = new BufferHandle[3] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[3] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle()
		};
		NativeException3.ThrowOnError(Kernels.AffineWarp8u.WarpAffineBack(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
	}
	/// <summary>
	/// Static quad warp over three planes. The source quad follows the source layout and the
	/// destination quad follows the destination layout.
	/// </summary>
	public static void WarpAffineQuadPlanes(OperandA src0, OperandA src1, OperandA src2, double[,] sourceQuad, OperandA dst0, OperandA dst1, OperandA dst2, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		ArrayLayout2 destinationLayout = new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride());
		BufferHandle[] sources = new BufferHandle[3] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[3] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle()
		};
		NativeException3.ThrowOnError(Kernels.AffineWarp8u.WarpAffineQuad(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, sourceQuad, destinations, dst0.GetOffset(), destinationLayout, destinationQuad, options), null);
	}
	/// <summary>
	/// Computes the 3x3 perspective coefficients for the quadrilateral. These pair with the PerspectiveWarp8u warp
	/// calls below, while the 2x3 ones pair with the AffineWarp8u calls.
	/// </summary>
	public double[,] GetPerspectiveTransform(double[,] quad) {
		double[,] coefficients = new double[3, 3];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.PerspectiveWarp8u.GetPerspectiveTransform(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return coefficients;
	}
	/// <summary>
	/// Given 3x3 perspective coefficients, fills a new 4x2 quad for this view's layout.
	/// </summary>
	public double[,] GetPerspectiveQuad(double[,] coefficients) {
		double[,] quad = new double[4, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.PerspectiveWarp8u.GetPerspectiveQuad(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return quad;
	}
	/// <summary>
	/// Given 3x3 coefficients, returns a 2x2 bounds array for this view's layout.
	/// </summary>
	public double[,] GetPerspectiveBounds(double[,] coefficients) {
		double[,] bounds = new double[2, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.PerspectiveWarp8u.GetPerspectiveBound(layout, bounds, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	/// <summary>
	/// The perspective warps mirror the affine ones argument for argument, using the 3x3
	/// coefficients from GetPerspectiveTransform in place of the 2x3 affine ones.
	/// </summary>
	public void WarpPerspectiveTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.PerspectiveWarp8u.WarpPerspective(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.PerspectiveWarp8u.WarpPerspectiveNoAlpha(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveBackTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.PerspectiveWarp8u.WarpPerspectiveBack(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveBackNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.PerspectiveWarp8u.WarpPerspectiveBackNoAlpha(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveQuadTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.PerspectiveWarp8u.WarpPerspectiveQuad(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveQuadNoAlphaTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.PerspectiveWarp8u.WarpPerspectiveQuadNoAlpha(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static three-plane perspective warps follow the same rule as the affine ones: src0 and dst0
	/// stand in for their planes' extents, row steps and layouts.
	/// </summary>
	public static void WarpPerspectivePlanes(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		ArrayLayout2 destinationLayout = new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride());
		BufferHandle[] sources = new BufferHandle[3] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[3] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle()
		};
		NativeException3.ThrowOnError(Kernels.PerspectiveWarp8u.WarpPerspective(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
	}
	public static void WarpPerspectiveBackPlanes(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		ArrayLayout2 destinationLayout = new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride());
		BufferHandle[] sources = new BufferHandle[3] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[3] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle()
		};
		NativeException3.ThrowOnError(Kernels.PerspectiveWarp8u.WarpPerspectiveBack(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
	}
	public static void WarpPerspectiveQuadPlanes(OperandA src0, OperandA src1, OperandA src2, double[,] sourceQuad, OperandA dst0, OperandA dst1, OperandA dst2, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		ArrayLayout2 destinationLayout = new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride());
		BufferHandle[] sources = new BufferHandle[3] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[3] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle()
		};
		NativeException3.ThrowOnError(Kernels.PerspectiveWarp8u.WarpPerspectiveQuad(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, sourceQuad, destinations, dst0.GetOffset(), destinationLayout, destinationQuad, options), null);
	}
	/// <summary>
	/// Scratch size query: a buffer length in bytes taken from the native routine.
	/// </summary>
	public int GetSumScratchSize() {
		int size = 0;
		LastStatus = Kernels.Sum8u.SumGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetSumNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.Sum8u.SumGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetSumInt64ScratchSize() {
		int size = 0;
		LastStatus = Kernels.Sum8u.SumGetBufferHostSize8u64s(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Sum into a NativeArray&lt;double&gt;. The buffer pointer comes before the result pointer
	/// here, as in Min, Max and Mean, while the norm routines further down take the result first.
	/// </summary>
	public void Sum(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetSumScratchSize());
		LastStatus = Kernels.Sum8u.Sum(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The caller-buffer sum checks against GetSumScratchSize. A buffer sized by the NoAlpha or
	/// Int64 query is compared with this size, not its own.
	/// </summary>
	public void Sum(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetSumScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Sum8u.Sum(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumNoAlpha(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetSumNoAlphaScratchSize());
		LastStatus = Kernels.Sum8u.SumNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumNoAlpha(NativeArray<double> result, NativeArray<byte> buffer) {
		if (this.GetSumNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Sum8u.SumNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The long overload uses Sum8u64s and its own scratch query, so its buffer must be sized by
	/// GetSumInt64ScratchSize.
	/// </summary>
	public void Sum(NativeArray<long> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetSumInt64ScratchSize());
		LastStatus = Kernels.Sum8u.Sum8u64s(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Sum(NativeArray<long> result, NativeArray<byte> buffer) {
		if (this.GetSumInt64ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Sum8u.Sum8u64s(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-channel table lookup. Each values array must match its levels array in length, and the
	/// count sent per channel is that shared length, so five levels send a count of 5. A mismatch
	/// throws ArgumentException before any handle is read.
	/// </summary>
	public void LookupNoAlphaTo(MatrixView source, NativeArray<int> values0, NativeArray<int> levels0, NativeArray<int> values1, NativeArray<int> levels1, NativeArray<int> values2, NativeArray<int> levels2) {
		if (values0.GetLength() != levels0.GetLength()) {
			throw new ArgumentException(StringTable.hif(751342488));
		}
		if (values1.GetLength() != levels1.GetLength()) {
			throw new ArgumentException(StringTable.hif(751342569));
		}
		if (values2.GetLength() != levels2.GetLength()) {
			throw new ArgumentException(StringTable.hif(751341626));
		}
		BufferHandle[] valueHandles = new BufferHandle[3];
		BufferHandle[] levelHandles = new BufferHandle[3];
		int[] counts = new int[3];
		valueHandles[0] = values0.GetDevicePointer();
		valueHandles[1] = values1.GetDevicePointer();
		valueHandles[2] = values2.GetDevicePointer();
		levelHandles[0] = levels0.GetDevicePointer();
		levelHandles[1] = levels1.GetDevicePointer();
		levelHandles[2] = levels2.GetDevicePointer();
		counts[0] = (int)levels0.GetLength();
		counts[1] = (int)levels1.GetLength();
		counts[2] = (int)levels2.GetLength();
		LastStatus = Kernels.ColorProcessing.LUTNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The four-channel form adds the same check for the fourth pair. The checks run in channel
	/// order, so the first mismatching pair decides which message is thrown.
	/// </summary>
	public void LookupTo(MatrixView source, NativeArray<int> values0, NativeArray<int> levels0, NativeArray<int> values1, NativeArray<int> levels1, NativeArray<int> values2, NativeArray<int> levels2, NativeArray<int> values3, NativeArray<int> levels3) {
		if (values0.GetLength() != levels0.GetLength()) {
			throw new ArgumentException(StringTable.hif(751342488));
		}
		if (values1.GetLength() != levels1.GetLength()) {
			throw new ArgumentException(StringTable.hif(751342569));
		}
		if (values2.GetLength() != levels2.GetLength()) {
			throw new ArgumentException(StringTable.hif(751341626));
		}
		if (values3.GetLength() != levels3.GetLength()) {
			throw new ArgumentException(StringTable.hif(751343215));
		}
		BufferHandle[] valueHandles = new BufferHandle[4];
		BufferHandle[] levelHandles = new BufferHandle[4];
		int[] counts = new int[4];
		valueHandles[0] = values0.GetDevicePointer();
		valueHandles[1] = values1.GetDevicePointer();
		valueHandles[2] = values2.GetDevicePointer();
		valueHandles[3] = values3.GetDevicePointer();
		levelHandles[0] = levels0.GetDevicePointer();
		levelHandles[1] = levels1.GetDevicePointer();
		levelHandles[2] = levels2.GetDevicePointer();
		levelHandles[3] = levels3.GetDevicePointer();
		counts[0] = (int)levels0.GetLength();
		counts[1] = (int)levels1.GetLength();
		counts[2] = (int)levels2.GetLength();
		counts[3] = (int)levels3.GetLength();
		LastStatus = Kernels.ColorProcessing.LUT(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Forwards this view and the source to Kernels.gp.ecu with the same handle, row step and size
	/// arguments as the named two-view operations, and records the status the same way.
	/// </summary>
	public void mtm(MatrixView source) {
		LastStatus = Kernels.gp.ecu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source) {
		LastStatus = Kernels.hk.epx(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Composes first and second, listed after this view, with this view's Stride as the size.
	/// options is passed unchanged.
	/// </summary>
	public void AlphaComposite(MatrixView first, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.AlphaComposition8u16s.AlphaComp(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Constant-alpha composition. Each alpha byte is placed just before its view's handle in the
	/// native argument list.
	/// </summary>
	public void AlphaComposite(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.AlphaCompositionConstant8u8s.AlphaCompC(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha constant-alpha composition keeps the same argument order and calls
	/// AlphaCompCNoAlpha.
	/// </summary>
	public void AlphaCompositeNoAlpha(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.AlphaCompositionConstant8u8s.AlphaCompCNoAlpha(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Premultiply by a constant. value comes before the source, and the in-place overload below
	/// passes value before this view.
	/// </summary>
	public void PremultiplyAlpha(byte value, MatrixView source) {
		LastStatus = Kernels.AlphaPremultiplicationConstant8u.AlphaPremulC(BaseHandle, Offset, value, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PremultiplyAlpha(byte value) {
		LastStatus = Kernels.AlphaPremultiplicationConstant8u.AlphaPremulC(value, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PremultiplyAlphaNoAlpha(byte value, MatrixView source) {
		LastStatus = Kernels.AlphaPremultiplicationConstant8u.AlphaPremulCNoAlpha(BaseHandle, Offset, value, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PremultiplyAlphaNoAlpha(byte value) {
		LastStatus = Kernels.AlphaPremultiplicationConstant8u.AlphaPremulCNoAlpha(value, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Premultiply without a constant: this view then the source, in the usual order for source
	/// forms.
	/// </summary>
	public void PremultiplyAlpha(MatrixView source) {
		LastStatus = Kernels.AlphaPremultiplication8u.AlphaPremul(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Runs the in-place form of the AlphaPremultiplication8u operation on this view.
	/// </summary>
	public void PremultiplyAlpha() {
		LastStatus = Kernels.AlphaPremultiplication8u.AlphaPremul(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Comparison. The source's handle and row step follow this view's, then the operand's, then
	/// the size, and operation is passed last.
	/// </summary>
	public void Compare(MatrixView source, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.Comparison8u.Compare(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Constant comparison. The constants array takes the place of the source, and the operand
	/// follows.
	/// </summary>
	public void Compare(byte[] constants, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.Comparison8u.CompareC(BaseHandle, Offset, constants, operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CompareNoAlpha(MatrixView source, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.Comparison8u.CompareNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CompareNoAlpha(byte[] constants, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.Comparison8u.CompareCNoAlpha(BaseHandle, Offset, constants, operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// operation comes before thresholds in the parameter list, but the native call takes
	/// thresholds first. The ThresholdTo overload further down lists them the other way and makes
	/// the same native call.
	/// </summary>
	public void ThresholdTo(MatrixView source, ComparisonOperation operation, byte[] thresholds) {
		LastStatus = Kernels.Threshold8u.Threshold(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Reorders channels in place. order is a managed int array read by the native routine, and its
	/// length is not checked here.
	/// </summary>
	public void SwapChannels(int[] order) {
		LastStatus = Kernels.ChannelSwap8u.SwapChannels(BaseHandle, Offset, Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The avv overload calls SwapChannelsC4C3 instead of SwapChannels. The source is passed after
	/// this view, in the usual order.
	/// </summary>
	public void SwapChannelsTo(avv source, int[] order) {
		LastStatus = Kernels.ChannelSwap8u.SwapChannelsC4C3(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SwapChannelsTo(MatrixView source, int[] order) {
		LastStatus = Kernels.ChannelSwap8u.SwapChannels(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha channel swap takes this view, the source and order, like SwapChannelsTo.
	/// </summary>
	public void SwapChannelsNoAlphaTo(MatrixView source, int[] order) {
		LastStatus = Kernels.ChannelSwap8u.SwapChannelsNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The conversion routine is chosen by the other view's type: Tensor goes to Convert8u16s,
	/// DeviceArray2 to Convert8u16u, anz to Convert8u32f and DoubleBufferView to Convert8u32s, each
	/// with a NoAlpha twin. This view's handle is always passed first.
	/// </summary>
	public void ConvertTo(Tensor source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u16s(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertTo(DeviceArray2 source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u16u(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(Tensor source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u16sNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(DeviceArray2 source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u16uNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertTo(anz source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u32f(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertTo(DoubleBufferView source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u32s(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(anz source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u32fNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(DoubleBufferView source) {
		LastStatus = Kernels.Conversion8u8s.Convert8u32sNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// AbsoluteDifference has only the three-view form, in the same order as the three-view
	/// arithmetic.
	/// </summary>
	public void AbsoluteDifference(MatrixView first, MatrixView second) {
		LastStatus = Kernels.AbsoluteDifference8u.AbsDiff(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// values goes to CompColorKey unchanged, after this view's size.
	/// </summary>
	public void CompositeColorKey(MatrixView first, MatrixView second, byte[] values) {
		LastStatus = Kernels.ColorKey8u.CompColorKey(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch sizes for Minimum and MinimumNoAlpha are queried separately, and each caller-buffer
	/// overload checks against its own query.
	/// </summary>
	public int GetMinimumScratchSize() {
		int size = 0;
		LastStatus = Kernels.Minimum8u.MinGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Minimum into a device byte array through a temporary buffer that is freed before the status
	/// is checked.
	/// </summary>
	public void Minimum(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumScratchSize());
		LastStatus = Kernels.Minimum8u.Min(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Minimum(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMinimumScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Minimum8u.Min(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMinimumNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.Minimum8u.MinGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MinimumNoAlpha(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumNoAlphaScratchSize());
		LastStatus = Kernels.Minimum8u.MinNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinimumNoAlpha(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMinimumNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Minimum8u.MinNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMinimumIndexScratchSize() {
		int size = 0;
		LastStatus = Kernels.MinimumIndex8u.MinIndxGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// MinimumIndex also fills indexX and indexY, which follow the result pointer. All three arrays
	/// are passed without length checks.
	/// </summary>
	public void MinimumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumIndexScratchSize());
		LastStatus = Kernels.MinimumIndex8u.MinIndx(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinimumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMinimumIndexScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.MinimumIndex8u.MinIndx(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMinimumIndexNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.MinimumIndex8u.MinIndxGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MinimumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumIndexNoAlphaScratchSize());
		LastStatus = Kernels.MinimumIndex8u.MinIndxNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinimumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMinimumIndexNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.MinimumIndex8u.MinIndxNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Maximum and MaximumIndex repeat the Minimum pattern with the Maximum8u and MaximumIndex8u
	/// routines and their own scratch queries.
	/// </summary>
	public int GetMaximumScratchSize() {
		int size = 0;
		LastStatus = Kernels.Maximum8u.MaxGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void Maximum(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumScratchSize());
		LastStatus = Kernels.Maximum8u.Max(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Maximum(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMaximumScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Maximum8u.Max(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMaximumNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.Maximum8u.MaxGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MaximumNoAlpha(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumNoAlphaScratchSize());
		LastStatus = Kernels.Maximum8u.MaxNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaximumNoAlpha(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMaximumNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Maximum8u.MaxNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMaximumIndexScratchSize() {
		int size = 0;
		LastStatus = Kernels.MaximumIndex8u.MaxIndxGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MaximumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumIndexScratchSize());
		LastStatus = Kernels.MaximumIndex8u.MaxIndx(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaximumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMaximumIndexScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.MaximumIndex8u.MaxIndx(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMaximumIndexNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.MaximumIndex8u.MaxIndxGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MaximumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumIndexNoAlphaScratchSize());
		LastStatus = Kernels.MaximumIndex8u.MaxIndxNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaximumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMaximumIndexNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.MaximumIndex8u.MaxIndxNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Mean into a NativeArray&lt;double&gt;. The buffer pointer comes before the result pointer,
	/// as in Sum.
	/// </summary>
	public int GetMeanScratchSize() {
		int size = 0;
		LastStatus = Kernels.Mean8u8s.MeanGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void Mean(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMeanScratchSize());
		LastStatus = Kernels.Mean8u8s.Mean(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Mean(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetMeanScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Mean8u8s.Mean(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha mean has its own scratch query, and the caller-buffer overload checks against
	/// it.
	/// </summary>
	public int GetMeanNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.Mean8u8s.MeanGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MeanNoAlpha(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMeanNoAlphaScratchSize());
		LastStatus = Kernels.Mean8u8s.MeanNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MeanNoAlpha(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetMeanNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Mean8u8s.MeanNoAlpha(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Gamma correction has source and in-place forms for both directions, each passing this view's
	/// Stride as the size.
	/// </summary>
	public void GammaForward(MatrixView source) {
		LastStatus = Kernels.Gamma8u.GammaFwd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place form of the Gamma8u operation.
	/// </summary>
	public void GammaForward() {
		LastStatus = Kernels.Gamma8u.GammaFwd(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GammaInverse(MatrixView source) {
		LastStatus = Kernels.Gamma8u.GammaInv(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GammaInverse() {
		LastStatus = Kernels.Gamma8u.GammaInv(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The colour-key alpha composition adds the values array before options. The alpha bytes sit
	/// before their views, as in AlphaComposite.
	/// </summary>
	public void AlphaCompositeColorKey(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, byte[] values, ComputeOptions options) {
		LastStatus = Kernels.ColorKey8u.AlphaCompColorKey(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, values, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The norm routines take the result pointer before the buffer pointer, unlike Sum, Min, Max
	/// and Mean.
	/// </summary>
	public int GetInfinityNormScratchSize() {
		int size = 0;
		LastStatus = Kernels.InfinityNorm8u8s.NormInfGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void InfinityNorm(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetInfinityNormScratchSize());
		LastStatus = Kernels.InfinityNorm8u8s.NormInf(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void InfinityNorm(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetInfinityNormScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.InfinityNorm8u8s.NormInf(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// L1 norm, in the same two-overload pattern as InfinityNorm: a temporary buffer, or a caller
	/// buffer checked against GetL1NormScratchSize.
	/// </summary>
	public int GetL1NormScratchSize() {
		int size = 0;
		LastStatus = Kernels.L1Norm8u8s.NormL1GetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void L1Norm(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetL1NormScratchSize());
		LastStatus = Kernels.L1Norm8u8s.NormL1(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void L1Norm(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetL1NormScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.L1Norm8u8s.NormL1(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// L2 norm, in the same two-overload pattern with its own scratch query.
	/// </summary>
	public int GetL2NormScratchSize() {
		int size = 0;
		LastStatus = Kernels.L2Norm8u8s.NormL2GetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void L2Norm(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetL2NormScratchSize());
		LastStatus = Kernels.L2Norm8u8s.NormL2(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void L2Norm(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetL2NormScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.L2Norm8u8s.NormL2(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Makes the same native call as ThresholdTo(MatrixView, ComparisonOperation, byte[]). Only the
	/// parameter order differs.
	/// </summary>
	public void ThresholdTo(MatrixView source, byte[] thresholds, ComparisonOperation operation) {
		LastStatus = Kernels.Threshold8u.Threshold(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Threshold(byte[] thresholds, ComparisonOperation operation) {
		LastStatus = Kernels.Threshold8u.Threshold(BaseHandle, Offset, Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// This mta overload calls ThresholdGT with a source and has no operation argument. mtk below
	/// is its in-place form.
	/// </summary>
	public void mta(MatrixView source, byte[] thresholds) {
		LastStatus = Kernels.Threshold8u.ThresholdGT(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(byte[] thresholds) {
		LastStatus = Kernels.Threshold8u.ThresholdGT(BaseHandle, Offset, Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// This mtb overload calls ThresholdLT with a source. mtl below is its in-place form.
	/// </summary>
	public void mtb(MatrixView source, byte[] thresholds) {
		LastStatus = Kernels.Threshold8u.ThresholdLT(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(byte[] thresholds) {
		LastStatus = Kernels.Threshold8u.ThresholdLT(BaseHandle, Offset, Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Value thresholding. thresholds and values are passed in that order before operation.
	/// </summary>
	public void ThresholdTo(MatrixView source, byte[] thresholds, byte[] values, ComparisonOperation operation) {
		LastStatus = Kernels.Threshold8u.ThresholdVal(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, values, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Threshold(byte[] thresholds, byte[] values, ComparisonOperation operation) {
		LastStatus = Kernels.Threshold8u.ThresholdVal(BaseHandle, Offset, Stride, thresholds, values, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// These mta and mtb overloads call ThresholdGTVal and ThresholdLTVal, with source and in-place
	/// forms and no operation argument.
	/// </summary>
	public void mta(MatrixView source, byte[] thresholds, byte[] values) {
		LastStatus = Kernels.Threshold8u.ThresholdGTVal(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] thresholds, byte[] values) {
		LastStatus = Kernels.Threshold8u.ThresholdGTVal(BaseHandle, Offset, Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, byte[] thresholds, byte[] values) {
		LastStatus = Kernels.Threshold8u.ThresholdLTVal(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] thresholds, byte[] values) {
		LastStatus = Kernels.Threshold8u.ThresholdLTVal(BaseHandle, Offset, Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Lower and upper pairs are each a thresholds array followed by a values array, in
	/// lower-then-upper order.
	/// </summary>
	public void ThresholdLessGreaterTo(MatrixView source, byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues) {
		LastStatus = Kernels.Threshold8u.ThresholdLTValGTVal(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ThresholdLessGreater(byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues) {
		LastStatus = Kernels.Threshold8u.ThresholdLTValGTVal(BaseHandle, Offset, Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static call to Kernels.cz.cko with four plane handles. The row step sent is plane0's, and
	/// the size is plane0's GetStride rather than the destination's.
	/// </summary>
	public static void mtb(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3, MatrixView destination) {
		NativeException3.ThrowOnError(Kernels.cz.cko(new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		}, plane0.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), plane0.GetStride()), null);
	}
	/// <summary>
	/// Plane-to-plane form of the same call. Sources use src0's row step, destinations use dst0's,
	/// and the size is src0's.
	/// </summary>
	public static void mta(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3) {
		BufferHandle[] sources = new BufferHandle[4] {
			src0.GetBaseHandle(),
			src1.GetBaseHandle(),
			src2.GetBaseHandle(),
			src3.GetBaseHandle()
		};
		BufferHandle[] destinations = new BufferHandle[4] {
			dst0.GetBaseHandle(),
			dst1.GetBaseHandle(),
			dst2.GetBaseHandle(),
			dst3.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.cz.cko(sources, src0.GetOffset(), destinations, dst0.GetOffset(), src0.GetStride()), null);
	}
	/// <summary>
	/// Same shape as the previous method, forwarding to Kernels.hr.euw.
	/// </summary>
	public static void mtb(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3) {
		BufferHandle[] sources = new BufferHandle[4] {
			src0.GetBaseHandle(),
			src1.GetBaseHandle(),
			src2.GetBaseHandle(),
			src3.GetBaseHandle()
		};
		BufferHandle[] destinations = new BufferHandle[4] {
			dst0.GetBaseHandle(),
			dst1.GetBaseHandle(),
			dst2.GetBaseHandle(),
			dst3.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.hr.euw(sources, src0.GetOffset(), destinations, dst0.GetOffset(), src0.GetStride()), null);
	}
	/// <summary>
	/// Same shape as the four-plane mtb above, forwarding to Kernels.hr.euw with plane0's row step
	/// and size.
	/// </summary>
	public static void mtc(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3, MatrixView destination) {
		NativeException3.ThrowOnError(Kernels.hr.euw(new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		}, plane0.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), plane0.GetStride()), null);
	}
	/// <summary>
	/// The methods from here to muc forward this view and a source to routines with short names,
	/// using the same handle, row step and size arguments as the named operations. The status is
	/// recorded the same way.
	/// </summary>
	public void mtr(MatrixView source) {
		LastStatus = Kernels.em.dgj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mts(MatrixView source) {
		LastStatus = Kernels.ct.chn(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(beb source) {
		LastStatus = Kernels.gv.eet(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(beb source) {
		LastStatus = Kernels.dz.cys(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(beb source) {
		LastStatus = Kernels.dz.cyu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtt(MatrixView source) {
		LastStatus = Kernels.cs.chl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtu(MatrixView source) {
		LastStatus = Kernels.gl.eau(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtv(MatrixView source) {
		LastStatus = Kernels.ds.cvd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtw(MatrixView source) {
		LastStatus = Kernels.bu.bug(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtx(MatrixView source) {
		LastStatus = Kernels.eo.dhf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mty(MatrixView source) {
		LastStatus = Kernels.bs.bub(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtz(MatrixView source) {
		LastStatus = Kernels.gt.eeo(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mua(MatrixView source) {
		LastStatus = Kernels.cz.ckn(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mub(MatrixView source) {
		LastStatus = Kernels.er.dia(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muc(MatrixView source) {
		LastStatus = Kernels.fz.dvu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Builds three plane handles and sends only plane0's row step. Status goes straight to
	/// ThrowOnError with null, so LastStatus is not updated.
	/// </summary>
	public void mta(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.gp.ect(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	/// <summary>
	/// The four-plane instance overloads send plane0's row step for every plane, so all four planes
	/// must share it.
	/// </summary>
	public void mtb(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
		BufferHandle[] handles = new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.em.dgj(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	public void mtc(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
		BufferHandle[] handles = new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.cz.cko(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	public void mtd(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
		BufferHandle[] handles = new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.hr.euw(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	/// <summary>
	/// From here the three-plane overloads build a steps array from each plane's GetOffset, so the
	/// three planes may have different row steps.
	/// </summary>
	public void mtb(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.eh.dcc(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mtc(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.gv.eet(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mtd(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.bn.bsj(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mte(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.gv.eev(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mtf(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.gv.eex(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mtg(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.gv.eey(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mth(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.fg.dnr(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mti(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.fg.dnt(BaseHandle, Offset, handles, steps, Stride), null);
	}
	public void mtj(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.gv.efa(BaseHandle, Offset, handles, steps, Stride), null);
	}
	/// <summary>
	/// Dot product scratch query. The overload taking a buffer checks against it, and the one
	/// without allocates and frees its own.
	/// </summary>
	public int GetDotProductScratchSize() {
		int size = 0;
		LastStatus = Kernels.DotProduct8u8s.DotProdGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// The result pointer comes before the buffer pointer, as in the norm routines.
	/// </summary>
	public void DotProduct(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetDotProductScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DotProduct8u8s.DotProd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DotProduct(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetDotProductScratchSize());
		LastStatus = Kernels.DotProduct8u8s.DotProd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha dot product has its own scratch query, and its caller-buffer overload checks
	/// against it.
	/// </summary>
	public int GetDotProductNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.DotProduct8u8s.DotProdGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void DotProductNoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetDotProductNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DotProduct8u8s.DotProdNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DotProductNoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetDotProductNoAlphaScratchSize());
		LastStatus = Kernels.DotProduct8u8s.DotProdNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Interpolated lookup. Counts come from the levels lengths only, and values lengths are not
	/// compared, unlike LookupTo. Four tables are read, one per channel.
	/// </summary>
	public void LookupLinearTo(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[4] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer(),
			values[3].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[4] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer(),
			levels[3].GetDevicePointer()
		};
		int[] counts = new int[4] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength(),
			(int)levels[3].GetLength()
		};
		LastStatus = Kernels.LinearLookup8u.LUTLinear(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Cubic lookup, built exactly as LookupLinearTo but calling LUTCubic.
	/// </summary>
	public void LookupCubicTo(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[4] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer(),
			values[3].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[4] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer(),
			levels[3].GetDevicePointer()
		};
		int[] counts = new int[4] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength(),
			(int)levels[3].GetLength()
		};
		LastStatus = Kernels.CubicLookup8u.LUTCubic(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Palette lookup with four table pointers and bitSize passed unchanged. The table lengths are
	/// not checked here.
	/// </summary>
	public void ApplyPaletteTo(MatrixView source, NativeArray<byte>[] tables, int bitSize) {
		BufferHandle[] tableHandles = new BufferHandle[4] {
			tables[0].GetDevicePointer(),
			tables[1].GetDevicePointer(),
			tables[2].GetDevicePointer(),
			tables[3].GetDevicePointer()
		};
		LastStatus = Kernels.Palette8u.LUTPalette(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, tableHandles, bitSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place linear lookup. The handles and counts are built as in LookupLinearTo, and the
	/// source arguments are dropped.
	/// </summary>
	public void LookupLinear(NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[4] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer(),
			values[3].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[4] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer(),
			levels[3].GetDevicePointer()
		};
		int[] counts = new int[4] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength(),
			(int)levels[3].GetLength()
		};
		LastStatus = Kernels.LinearLookup8u.LUTLinear(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LookupCubic(NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[4] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer(),
			values[3].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[4] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer(),
			levels[3].GetDevicePointer()
		};
		int[] counts = new int[4] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength(),
			(int)levels[3].GetLength()
		};
		LastStatus = Kernels.CubicLookup8u.LUTCubic(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place plain lookup through TableLookup8u. It has no values-to-levels length check, unlike
	/// LookupTo.
	/// </summary>
	public void Lookup(NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[4] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer(),
			values[3].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[4] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer(),
			levels[3].GetDevicePointer()
		};
		int[] counts = new int[4] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength(),
			(int)levels[3].GetLength()
		};
		LastStatus = Kernels.TableLookup8u.LUT(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Transpose, with this view's Stride as the only size passed.
	/// </summary>
	public void TransposeTo(MatrixView source) {
		LastStatus = Kernels.Transposition8u.Transpose(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Replicated and wrapped border copies take left and top. This view's size follows its row
	/// step, and the source's GetStride follows the source's row step, so the two sizes are given
	/// separately.
	/// </summary>
	public void CopyWithReplicatedBorderTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.ReplicateBorder8u.CopyReplicateBorder(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyWithWrappedBorderTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.WrapBorder8u.CopyWrapBorder(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Sub-pixel copy. The two floats go through unchanged after the size.
	/// </summary>
	public void CopySubpixelTo(MatrixView source, float first, float second) {
		LastStatus = Kernels.SubpixelCopy8u.CopySubpix(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// MaxEvery and MinEvery list the source before this view, like the two-view arithmetic forms.
	/// </summary>
	public void MaxEvery(MatrixView source) {
		LastStatus = Kernels.PairwiseExtremes8u.MaxEvery(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinEvery(MatrixView source) {
		LastStatus = Kernels.PairwiseExtremes8u.MinEvery(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place mirror using this view's Stride. The source form MirrorTo uses the source's
	/// GetStride.
	/// </summary>
	public void Mirror(Mask mask) {
		LastStatus = Kernels.Geometry8u.Mirror(BaseHandle, Offset, Stride, mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Fixed 3x3 dilation and erosion. Their Flags2 overloads further down use the whole-buffer
	/// border routines.
	/// </summary>
	public void Dilate3x3To(MatrixView source) {
		LastStatus = Kernels.Morphology8u.Dilate3x3(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3To(MatrixView source) {
		LastStatus = Kernels.Morphology8u.Erode3x3(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Float separable filters take the kernel length from kernel.GetLength(), cast to int, so the
	/// whole array is used as the kernel.
	/// </summary>
	public void mta(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumn32f(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.SeparableFilter8u.FilterRow32f(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Float 2-D kernel filter with no divisor, unlike the integer FilterTo.
	/// </summary>
	public void FilterTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.KernelFilter8u8s.Filter32f(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The Tensor overload calls Filter32f8u16s, so the other view has a different element type
	/// from this one.
	/// </summary>
	public void FilterTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.KernelFilter8u8s.Filter32f8u16s(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Prewitt filters in both directions, each passing only handles, row steps and this view's
	/// Stride.
	/// </summary>
	public void PrewittHorizontalFilterTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittHoriz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittVert(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsDownFilterTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterSobelHoriz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsUpFilterTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterSobelVert(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterRobertsDown(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelVerticalFilterTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterRobertsUp(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The MaskSize argument picks the mask size for the fixed filter.
	/// </summary>
	public void LaplaceFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLaplace(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The Gaussian, high-pass and low-pass fixed filters take a MaskSize after the size, as the
	/// Laplace filter does.
	/// </summary>
	public void GaussianFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterGauss(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterHighPass(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLowPass(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Sharpen has no mask size. Its Flags2 overload near the end uses the whole-buffer form.
	/// </summary>
	public void SharpenTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterSharpen(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The difference norms need a source and use their own scratch queries. The result pointer
	/// comes before the buffer pointer.
	/// </summary>
	public int GetNormDifferenceInfinityScratchSize() {
		int size = 0;
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffInfGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceInfinity(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceInfinityScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffInf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceInfinity(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceInfinityScratchSize());
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffInf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// L1 difference norm, in the same two-overload pattern.
	/// </summary>
	public int GetNormDifferenceL1ScratchSize() {
		int size = 0;
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL1GetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL1(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL1ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL1(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL1(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL1ScratchSize());
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL1(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// L2 difference norm, in the same two-overload pattern.
	/// </summary>
	public int GetNormDifferenceL2ScratchSize() {
		int size = 0;
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL2GetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL2(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL2ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL2(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL2(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL2ScratchSize());
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL2(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The relative norms mirror the difference norms, with the RelativeNorm8u8s routines and their
	/// own scratch queries.
	/// </summary>
	public int GetNormRelativeInfinityScratchSize() {
		int size = 0;
		LastStatus = Kernels.RelativeNorm8u8s.NormRelInfGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeInfinity(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeInfinityScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.RelativeNorm8u8s.NormRelInf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeInfinity(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeInfinityScratchSize());
		LastStatus = Kernels.RelativeNorm8u8s.NormRelInf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL1ScratchSize() {
		int size = 0;
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL1GetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL1(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL1ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL1(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL1(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL1ScratchSize());
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL1(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL2ScratchSize() {
		int size = 0;
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL2GetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL2(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL2ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL2(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL2(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL2ScratchSize());
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL2(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Cross-correlation into an anz result. This view's row step and size come before the source's
	/// handle, row step and GetStride, and the result is addressed through GetNativeHandle.
	/// </summary>
	public int GetCrossCorrelationFullNormLevelScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevelGetBufferHostSize8u32f(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationFullNormLevel(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevel8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevel(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevel8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The Same and Valid variants follow the Full one exactly, each with its own scratch query.
	/// </summary>
	public int GetCrossCorrelationSameNormLevelScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevelGetBufferHostSize8u32f(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevel8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevel8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevelGetBufferHostSize8u32f(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevel8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevel8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The scaled variants write to a MatrixView result and pass scale before the buffer pointer.
	/// Their scratch queries are separate from the anz ones.
	/// </summary>
	public int GetCrossCorrelationFullNormLevelScaledScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevelGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationFullNormLevel(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelScaledScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevel(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevel(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelScaledScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevel(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationSameNormLevelScaledScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevelGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelScaledScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevel(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelScaledScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevel(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelScaledScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevelGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelScaledScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevel(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelScaledScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevel(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Squared-distance and correlation variants without a scratch buffer. The result is addressed
	/// through GetBaseHandle, unlike the NormLevel forms above, which use GetNativeHandle.
	/// </summary>
	public void mtd(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceFullNorm8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceSameNorm8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceValidNorm8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceFullNorm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtm(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceSameNorm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceValidNorm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNorm8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNorm8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNorm8u32f(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mto(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNorm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtp(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNorm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtq(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNorm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Resize by explicit factors. scaleX, scaleY, shiftX and shiftY go through unchanged, and the
	/// layouts are built as in WarpAffineTo.
	/// </summary>
	public void ResizeTo(MatrixView source, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.ScaledResize8u.ResizeSqrPixel(NativeHandle4, Stride, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, scaleX, scaleY, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Remap. mapX and mapY supply their handles and row steps, and the source is addressed by
	/// GetBaseHandle, its row step and GetStride, without a region layout.
	/// </summary>
	public void RemapTo(MatrixView source, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.Remapping8u.Remap(NativeHandle4, Stride, Offset, destinationLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), source.GetBaseHandle(), source.GetOffset(), source.GetStride(), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scaling conversions pick the routine by the other view's type, as the ConvertTo overloads
	/// do.
	/// </summary>
	public void ScaleTo(Tensor source) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u16s(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleTo(DeviceArray2 source) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u16u(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scaling to anz takes minimum and maximum, which the integer targets do not.
	/// </summary>
	public void ScaleTo(anz source, float minimum, float maximum) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u32f(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, minimum, maximum);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleTo(DoubleBufferView source) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u32s(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Gray conversion. The plain overload calls RGBToGray, while the weights overloads call
	/// ColorToGray with the weights array last.
	/// </summary>
	public void ToGray(OperandA source) {
		LastStatus = Kernels.RGBToGray8u.RGBToGray(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ToGray(OperandA source, float[] weights) {
		LastStatus = Kernels.GrayConversion8u.ColorToGray(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, weights);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ToGrayNoAlpha(OperandA source, float[] weights) {
		LastStatus = Kernels.GrayConversion8u.ColorToGrayNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, weights);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place NoAlpha colour twist through NativeHandle4, like ColorTwist.
	/// </summary>
	public void ColorTwistNoAlpha(float[,] coefficients) {
		LastStatus = Kernels.ColorTwist8u.ColorTwist32fNoAlpha(NativeHandle4, Offset, Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha morphology overloads mirror DilateTo, ErodeTo and their 3x3 forms.
	/// </summary>
	public void DilateNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.Morphology8u.DilateNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.Morphology8u.ErodeNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Dilate3x3NoAlphaTo(MatrixView source) {
		LastStatus = Kernels.Morphology8u.Dilate3x3NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3NoAlphaTo(MatrixView source) {
		LastStatus = Kernels.Morphology8u.Erode3x3NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border morphology. It passes NativeHandle4, Offset, Extent and Pitch for this view, then the
	/// source's handle and row step with this view's Stride, then the kernel, size, anchor and
	/// flags.
	/// </summary>
	public void DilateTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.DilationBorder8u.DilateBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.ErosionBorder8u.ErodeBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// 3x3 border forms take only flags after the size.
	/// </summary>
	public void Dilate3x3To(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.Dilation3x3Border8u.Dilate3x3Border(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3To(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.Erosion3x3Border8u.Erode3x3Border(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DilateNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.DilationBorder8u.DilateBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.ErosionBorder8u.ErodeBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Dilate3x3NoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.Dilation3x3Border8u.Dilate3x3BorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3NoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.Erosion3x3Border8u.Erode3x3BorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Integer 2-D filter without border flags. divisor scales the result in the same way as FilterTo
	/// above.
	/// </summary>
	public void FilterNoAlphaTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor) {
		LastStatus = Kernels.KernelFilter8u8s.FilterNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// These mtc and mtd overloads call the NoAlpha column and row filters with an explicit length,
	/// as the mta and mtb forms do.
	/// </summary>
	public void mtc(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumnNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.SeparableFilter8u.FilterRowNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border NoAlpha row filter, built like the border mta overload.
	/// </summary>
	public void mtb(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterRowBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha box, max and min filters mirror their plain forms.
	/// </summary>
	public void BoxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.BoxFilter8u.FilterBoxNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.RankFilter8u.FilterMaxNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.RankFilter8u.FilterMinNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha float separable filters take the length from kernel.GetLength().
	/// </summary>
	public void mtc(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumn32fNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.SeparableFilter8u.FilterRow32fNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha float 2-D filters, with MatrixView and Tensor sources, match their plain forms.
	/// </summary>
	public void FilterNoAlphaTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.KernelFilter8u8s.Filter32fNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.KernelFilter8u8s.Filter32f8u16sNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha Prewitt filters.
	/// </summary>
	public void PrewittHorizontalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittHorizNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittVertNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsDownFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterSobelHorizNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsUpFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterSobelVertNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterRobertsDownNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelVerticalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterRobertsUpNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha Laplace, Gaussian, high-pass and low-pass filters, each with a MaskSize.
	/// </summary>
	public void LaplaceFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLaplaceNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterGaussNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterHighPassNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLowPassNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SharpenNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.FixedFilters8u8s.FilterSharpenNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Quality-index scratch query. Correlation writes a float result and takes the result pointer
	/// before the buffer.
	/// </summary>
	public int GetCorrelationScratchSize() {
		int size = 0;
		LastStatus = Kernels.Quality8u.QualityIndexGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void Correlation(MatrixView source, NativeArray<float> result, NativeArray<byte> buffer) {
		if (GetCorrelationScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Quality8u.QualityIndex(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Correlation(MatrixView source, NativeArray<float> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCorrelationScratchSize());
		LastStatus = Kernels.Quality8u.QualityIndex(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// CountInRange takes managed lower and upper arrays after the result pointer. The scratch
	/// query depends only on this view's size.
	/// </summary>
	public int GetCountInRangeScratchSize() {
		int size = 0;
		LastStatus = Kernels.CountInRange8u.CountInRangeGetBufferHostSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CountInRange(NativeArray<int> result, byte[] lower, byte[] upper, NativeArray<byte> buffer) {
		if (GetCountInRangeScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.CountInRange8u.CountInRange(BaseHandle, Offset, Stride, result.GetDevicePointer(), lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CountInRange(NativeArray<int> result, byte[] lower, byte[] upper) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCountInRangeScratchSize());
		LastStatus = Kernels.CountInRange8u.CountInRange(BaseHandle, Offset, Stride, result.GetDevicePointer(), lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha scaled resize takes the same arguments as the scaled ResizeTo.
	/// </summary>
	public void ResizeNoAlphaTo(MatrixView source, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.ScaledResize8u.ResizeSqrPixelNoAlpha(NativeHandle4, Stride, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, scaleX, scaleY, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha remap takes the same arguments as RemapTo.
	/// </summary>
	public void RemapNoAlphaTo(MatrixView source, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.Remapping8u.RemapNoAlpha(NativeHandle4, Stride, Offset, destinationLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), source.GetBaseHandle(), source.GetOffset(), source.GetStride(), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha scaling conversions mirror ScaleTo, type for type.
	/// </summary>
	public void ScaleNoAlphaTo(Tensor source) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u16sNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleNoAlphaTo(DeviceArray2 source) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u16uNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleNoAlphaTo(anz source, float minimum, float maximum) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u32fNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, minimum, maximum);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleNoAlphaTo(DoubleBufferView source) {
		LastStatus = Kernels.ScaleConversion8u.Scale8u32sNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-table NoAlpha interpolated lookups. Counts come from the levels lengths, and only the
	/// first three entries are read.
	/// </summary>
	public void LookupLinearNoAlphaTo(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[3] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[3] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer()
		};
		int[] counts = new int[3] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength()
		};
		LastStatus = Kernels.LinearLookup8u.LUTLinearNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LookupCubicNoAlphaTo(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[3] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[3] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer()
		};
		int[] counts = new int[3] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength()
		};
		LastStatus = Kernels.CubicLookup8u.LUTCubicNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The NoAlpha palette lookup reads three tables and passes bitSize unchanged.
	/// </summary>
	public void ApplyPaletteNoAlphaTo(MatrixView source, NativeArray<byte>[] tables, int bitSize) {
		BufferHandle[] tableHandles = new BufferHandle[3] {
			tables[0].GetDevicePointer(),
			tables[1].GetDevicePointer(),
			tables[2].GetDevicePointer()
		};
		LastStatus = Kernels.Palette8u.LUTPaletteNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, tableHandles, bitSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LookupLinearNoAlpha(NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[3] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[3] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer()
		};
		int[] counts = new int[3] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength()
		};
		LastStatus = Kernels.LinearLookup8u.LUTLinearNoAlpha(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LookupCubicNoAlpha(NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[3] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[3] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer()
		};
		int[] counts = new int[3] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength()
		};
		LastStatus = Kernels.CubicLookup8u.LUTCubicNoAlpha(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LookupNoAlpha(NativeArray<int>[] values, NativeArray<int>[] levels) {
		BufferHandle[] valueHandles = new BufferHandle[3] {
			values[0].GetDevicePointer(),
			values[1].GetDevicePointer(),
			values[2].GetDevicePointer()
		};
		BufferHandle[] levelHandles = new BufferHandle[3] {
			levels[0].GetDevicePointer(),
			levels[1].GetDevicePointer(),
			levels[2].GetDevicePointer()
		};
		int[] counts = new int[3] {
			(int)levels[0].GetLength(),
			(int)levels[1].GetLength(),
			(int)levels[2].GetLength()
		};
		LastStatus = Kernels.TableLookup8u.LUTNoAlpha(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha pairwise extremes, again listing the source before this view.
	/// </summary>
	public void MaxEveryNoAlpha(MatrixView source) {
		LastStatus = Kernels.PairwiseExtremes8u.MaxEveryNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinEveryNoAlpha(MatrixView source) {
		LastStatus = Kernels.PairwiseExtremes8u.MinEveryNoAlpha(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MirrorNoAlpha(Mask mask) {
		LastStatus = Kernels.Geometry8u.MirrorNoAlpha(BaseHandle, Offset, Stride, mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha border copies and the sub-pixel copy, with the same argument order as their plain
	/// forms.
	/// </summary>
	public void CopyWithReplicatedBorderNoAlphaTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.ReplicateBorder8u.CopyReplicateBorderNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyWithWrappedBorderNoAlphaTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.WrapBorder8u.CopyWrapBorderNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopySubpixelNoAlphaTo(MatrixView source, float first, float second) {
		LastStatus = Kernels.SubpixelCopy8u.CopySubpixNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static four-plane scaled resize. Only src0 and dst0 supply row steps and layouts, so every
	/// plane must share them, and src0.GetStride() is sent as the size.
	/// </summary>
	public static void ResizePlanes(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
		BufferHandle[] sources = new BufferHandle[4] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle(),
			src3.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[4] {
			dst0.GetNativeHandle(),
			dst1.GetNativeHandle(),
			dst2.GetNativeHandle(),
			dst3.GetNativeHandle()
		};
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		ArrayLayout2 destinationLayout = new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride());
		NativeException3.ThrowOnError(Kernels.ScaledResize8u.ResizeSqrPixel(sources, src0.GetStride(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, scaleX, scaleY, shiftX, shiftY, options), null);
	}
	/// <summary>
	/// Static four-plane remap. The maps are shared by all planes, and dst0's row step and size
	/// stand in for every destination plane.
	/// </summary>
	public static void RemapPlanes(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
		BufferHandle[] sources = new BufferHandle[4] {
			src0.GetNativeHandle(),
			src1.GetNativeHandle(),
			src2.GetNativeHandle(),
			src3.GetNativeHandle()
		};
		BufferHandle[] destinations = new BufferHandle[4] {
			dst0.GetBaseHandle(),
			dst1.GetBaseHandle(),
			dst2.GetBaseHandle(),
			dst3.GetBaseHandle()
		};
		ArrayLayout2 sourceLayout = new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride());
		NativeException3.ThrowOnError(Kernels.Remapping8u.Remap(sources, src0.GetStride(), src0.GetOffset(), sourceLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), destinations, dst0.GetOffset(), dst0.GetStride(), options), null);
	}
	/// <summary>
	/// NoAlpha difference norms, each with its own scratch query and the same two-overload pattern.
	/// </summary>
	public int GetNormDifferenceInfinityNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffInfGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceInfinityNoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceInfinityNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffInfNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceInfinityNoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceInfinityNoAlphaScratchSize());
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffInfNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormDifferenceL1NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL1GetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL1NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL1NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL1NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL1NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL1NoAlphaScratchSize());
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL1NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormDifferenceL2NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL2GetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL2NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL2NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL2NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL2NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL2NoAlphaScratchSize());
		LastStatus = Kernels.DifferenceNorm8u8s.NormDiffL2NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha relative norms, in the same pattern.
	/// </summary>
	public int GetNormRelativeInfinityNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.RelativeNorm8u8s.NormRelInfGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeInfinityNoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeInfinityNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.RelativeNorm8u8s.NormRelInfNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeInfinityNoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeInfinityNoAlphaScratchSize());
		LastStatus = Kernels.RelativeNorm8u8s.NormRelInfNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL1NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL1GetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL1NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL1NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL1NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL1NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL1NoAlphaScratchSize());
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL1NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL2NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL2GetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL2NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL2NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL2NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL2NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL2NoAlphaScratchSize());
		LastStatus = Kernels.RelativeNorm8u8s.NormRelL2NoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha cross-correlation into anz results. The scratch queries are separate from the
	/// four-channel ones.
	/// </summary>
	public int GetCrossCorrelationFullNormLevelNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevelGetBufferHostSize8u32fNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevel8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelNoAlphaScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevel8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationSameNormLevelNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevelGetBufferHostSize8u32fNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevel8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelNoAlphaScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevel8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevelGetBufferHostSize8u32fNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevel8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelNoAlphaScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevel8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scaled NoAlpha cross-correlation into a MatrixView result, with scale before the buffer
	/// pointer.
	/// </summary>
	public int GetCrossCorrelationFullNormLevelScaledNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevelGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelScaledNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevelNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelScaledNoAlphaScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormLevelNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationSameNormLevelScaledNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevelGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelScaledNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevelNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelScaledNoAlphaScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormLevelNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelScaledNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevelGetBufferHostSizeNoAlpha(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelScaledNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevelNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelScaledNoAlphaScratchSize());
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormLevelNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha squared-distance and correlation variants without scratch buffers. The result is
	/// addressed through GetBaseHandle.
	/// </summary>
	public void mtm(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceFullNorm8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceSameNorm8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mto(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceValidNorm8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtu(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceFullNormNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtv(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceSameNormNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtw(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.SqrDistanceValidNormNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtp(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNorm8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtq(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNorm8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtr(MatrixView source, anz result) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNorm8u32fNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtx(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrFullNormNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mty(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrSameNormNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtz(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.ImageProximity8u8s.CrossCorrValidNormNoAlpha(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Forwards this view and the source to Kernels.bi.bqf. The four-plane mte below uses the same
	/// member with plane handles.
	/// </summary>
	public void mva(MatrixView source) {
		LastStatus = Kernels.bi.bqf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
		BufferHandle[] handles = new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		};
		// Status goes straight to ThrowOnError with null, so LastStatus is left unchanged.
		// plane0's row step stands in for all four planes.
		NativeException3.ThrowOnError(Kernels.bi.bqf(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	public void mvb(MatrixView source) {
		LastStatus = Kernels.dt.cvf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-plane call sharing plane0's row step. Unlike mtc with three planes, no steps array is
	/// built.
	/// </summary>
	public void mtk(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.gv.eet(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	public void mtf(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
		BufferHandle[] handles = new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.gv.eeu(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	/// <summary>
	/// Pins each managed levels array with GCHandle so its address stays fixed while the native
	/// routine reads it. The three addresses go as an IntPtr array, and counts is passed as given.
	/// </summary>
	public void LookupTrilinearTo(MatrixView source, NativeArray<int> result, int[] levels0, int[] levels1, int[] levels2, int[] counts) {
		GCHandle first = default(GCHandle);
		GCHandle second = default(GCHandle);
		GCHandle third = default(GCHandle);
		try {
			first = GCHandle.Alloc(levels0, GCHandleType.Pinned);
			second = GCHandle.Alloc(levels1, GCHandleType.Pinned);
			third = GCHandle.Alloc(levels2, GCHandleType.Pinned);
			IntPtr[] pointers = new IntPtr[3];
			pointers[0] = first.AddrOfPinnedObject();
			pointers[1] = second.AddrOfPinnedObject();
			pointers[2] = third.AddrOfPinnedObject();
			LastStatus = Kernels.TrilinearLookup8u.LUTTrilinear(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), pointers, counts);
			NativeException3.ThrowOnError(LastStatus, this);
		} finally {
			first.Free();
			second.Free();
			third.Free();
		}
	}
	/// <summary>
	/// NoAlpha trilinear lookup, pinned and released the same way.
	/// </summary>
	public void LookupTrilinearNoAlphaTo(MatrixView source, NativeArray<int> result, int[] levels0, int[] levels1, int[] levels2, int[] counts) {
		GCHandle first = default(GCHandle);
		GCHandle second = default(GCHandle);
		GCHandle third = default(GCHandle);
		try {
			first = GCHandle.Alloc(levels0, GCHandleType.Pinned);
			second = GCHandle.Alloc(levels1, GCHandleType.Pinned);
			third = GCHandle.Alloc(levels2, GCHandleType.Pinned);
			IntPtr[] pointers = new IntPtr[3];
			pointers[0] = first.AddrOfPinnedObject();
			pointers[1] = second.AddrOfPinnedObject();
			pointers[2] = third.AddrOfPinnedObject();
			LastStatus = Kernels.TrilinearLookup8u.LUTTrilinearNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), pointers, counts);
			NativeException3.ThrowOnError(LastStatus, this);
		} finally {
			first.Free();
			second.Free();
			third.Free();
		}
	}
	/// <summary>
	/// In-place trilinear lookup. Same pinning, with the source arguments dropped.
	/// </summary>
	public void LookupTrilinear(NativeArray<int> result, int[] levels0, int[] levels1, int[] levels2, int[] counts) {
		GCHandle first = default(GCHandle);
		GCHandle second = default(GCHandle);
		GCHandle third = default(GCHandle);
		try {
			first = GCHandle.Alloc(levels0, GCHandleType.Pinned);
			second = GCHandle.Alloc(levels1, GCHandleType.Pinned);
			third = GCHandle.Alloc(levels2, GCHandleType.Pinned);
			IntPtr[] pointers = new IntPtr[3];
			pointers[0] = first.AddrOfPinnedObject();
			pointers[1] = second.AddrOfPinnedObject();
			pointers[2] = third.AddrOfPinnedObject();
			LastStatus = Kernels.TrilinearLookup8u.LUTTrilinear(BaseHandle, Offset, Stride, result.GetDevicePointer(), pointers, counts);
			NativeException3.ThrowOnError(LastStatus, this);
		} finally {
			first.Free();
			second.Free();
			third.Free();
		}
	}
	/// <summary>
	/// Window sums into an anz view. first and second go through unchanged after this view's
	/// Stride.
	/// </summary>
	public void SumWindowColumnTo(anz source, int first, int second) {
		LastStatus = Kernels.WindowSums8u.SumWindowColumn(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumWindowRowTo(anz source, int first, int second) {
		LastStatus = Kernels.WindowSums8u.SumWindowRow(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Bordered integer filter. Unlike the plain FilterTo, the size after the source is the
	/// source's GetStride, and the whole-buffer handle, Extent and Pitch describe this view.
	/// </summary>
	public void FilterTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.BorderedKernelFilter8u.FilterBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The bordered float filters, for MatrixView and Tensor sources, follow the same layout
	/// without a divisor.
	/// </summary>
	public void FilterTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.BorderedFloatFilter8u8s.FilterBorder32f(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.BorderedFloatFilter8u8s.FilterBorder32f8u16s(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The bordered NoAlpha filters match the three bordered forms above.
	/// </summary>
	public void FilterNoAlphaTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.BorderedKernelFilter8u.FilterBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.BorderedFloatFilter8u8s.FilterBorder32fNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.BorderedFloatFilter8u8s.FilterBorder32f8u16sNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border sharpen through the whole-buffer form, with flags last.
	/// </summary>
	public void SharpenTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hs.euz(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.fi.doc(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SharpenNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hs.eva(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.fi.dod(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Median filter with a temporary buffer sized for this mask size. The buffer is freed before
	/// the status is checked.
	/// </summary>
	public void MedianFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMedianFilterScratchSize(size));
		LastStatus = Kernels.MedianFilter8u.FilterMedian(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The caller buffer is checked against the size for the same mask size, so a buffer sized for
	/// a smaller mask can fail here.
	/// </summary>
	public void MedianFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer) {
		if (this.GetMedianFilterScratchSize(size) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.MedianFilter8u.FilterMedian(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The native query reports a uint, which is returned as int so it can be compared directly
	/// with buffer lengths in the overload above.
	/// </summary>
	public int GetMedianFilterScratchSize(Dimensions2 size) {
		uint bufferSize = 0u;
		LastStatus = Kernels.MedianFilter8u.FilterMedianGetBufferSize(Stride, size, ref bufferSize);
		NativeException3.ThrowOnError(LastStatus, this);
		return (int)bufferSize;
	}
	public void MedianFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMedianFilterNoAlphaScratchSize(size));
		LastStatus = Kernels.MedianFilter8u.FilterMedianNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MedianFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer) {
		if (this.GetMedianFilterNoAlphaScratchSize(size) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.MedianFilter8u.FilterMedianNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha median scratch query, also taking the mask size.
	/// </summary>
	public int GetMedianFilterNoAlphaScratchSize(Dimensions2 size) {
		uint bufferSize = 0u;
		LastStatus = Kernels.MedianFilter8u.FilterMedianGetBufferSizeNoAlpha(Stride, size, ref bufferSize);
		NativeException3.ThrowOnError(LastStatus, this);
		return (int)bufferSize;
	}
	/// <summary>
	/// Calls GetProductScratchSize() for the size before it is declared. This is fine in C#, where member order does
	/// not matter.
	/// </summary>
	public void ComputeProduct(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetProductScratchSize());
		LastStatus = Kernels.Multiplication.cgz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ComputeProduct(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetProductScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Multiplication.cgz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The size query uses the same native member name cgz as the computation. The (Stride, ref
	/// size) signature picks the overload.
	/// </summary>
	public int GetProductScratchSize() {
		int size = 0;
		LastStatus = Kernels.Multiplication.cgz(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Accumulation follows the same three-method pattern as ComputeProduct, with bvy serving as
	/// both the computation and the size query.
	/// </summary>
	public void ComputeAccumulation(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetAccumulationScratchSize());
		LastStatus = Kernels.Accumulation.bvy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ComputeAccumulation(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetAccumulationScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Accumulation.bvy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetAccumulationScratchSize() {
		int size = 0;
		LastStatus = Kernels.Accumulation.bvy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Scaling follows the same pattern, through ert.
	/// </summary>
	public void ComputeScaling(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetScalingScratchSize());
		LastStatus = Kernels.Scaling.ert(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ComputeScaling(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetScalingScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Scaling.ert(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetScalingScratchSize() {
		int size = 0;
		LastStatus = Kernels.Scaling.ert(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Factorization follows the same pattern, through dkj.
	/// </summary>
	public void ComputeFactorization(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetFactorizationScratchSize());
		LastStatus = Kernels.Factorization.dkj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ComputeFactorization(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetFactorizationScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Factorization.dkj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetFactorizationScratchSize() {
		int size = 0;
		LastStatus = Kernels.Factorization.dkj(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Border Gaussian filter. The source's GetStride is passed, and this view is described by
	/// NativeHandle4, Extent and Pitch.
	/// </summary>
	public void GaussianFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.GaussianBorderFilter8u.FilterGaussBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.GaussianBorderFilter8u.FilterGaussBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border column filters. The length comes from kernel.GetLength(), and divisor is passed only
	/// in the integer form.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int> kernel, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumnBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumnBorder32f(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<int> kernel, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumnBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterColumnBorder32fNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border float row filters, with the length again taken from the kernel array.
	/// </summary>
	public void mtc(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterRowBorder32f(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.SeparableFilter8u.FilterRowBorder32fNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border window sums. Unlike the bordered filters, these pass this view's Stride after the
	/// source.
	/// </summary>
	public void SumWindowColumnTo(anz source, int first, int second, Flags2 flags) {
		LastStatus = Kernels.WindowSums8u.SumWindowColumnBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, first, second, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumWindowRowTo(anz source, int first, int second, Flags2 flags) {
		LastStatus = Kernels.WindowSums8u.SumWindowRowBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, first, second, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border box, max and min filters. They pass this view's Stride after the source's row step.
	/// </summary>
	public void BoxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.BoxFilter8u.FilterBoxBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void BoxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.BoxFilter8u.FilterBoxBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.RankFilter8u.FilterMaxBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.RankFilter8u.FilterMinBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.RankFilter8u.FilterMaxBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.RankFilter8u.FilterMinBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border Prewitt filters, each passing flags last.
	/// </summary>
	public void PrewittHorizontalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittHorizBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittHorizontalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittHorizBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittVertBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterPrewittVertBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrHorizontalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.cbd(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrHorizontalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.cbe(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrVerticalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.cbp(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrVerticalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.cbq(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLaplaceBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLaplaceBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LaplaceFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterHighPassBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LaplaceFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterHighPassBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLowPassBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.FilterLowPassBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.ccb(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.FixedFilters8u8s.ccc(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The unsharp scratch size depends on the two thresholds, not on this view's size.
	/// </summary>
	public int GetAdvancedFilterScratchSize(float lowThreshold, float highThreshold) {
		int size = 0;
		LastStatus = Kernels.FixedFilters8u8s.FilterUnsharpGetBufferSize(lowThreshold, highThreshold, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetAdvancedFilterNoAlphaScratchSize(float lowThreshold, float highThreshold) {
		int size = 0;
		LastStatus = Kernels.FixedFilters8u8s.FilterUnsharpGetBufferSizeNoAlpha(lowThreshold, highThreshold, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Only a caller buffer is accepted. The check throws NativeException3 when the buffer is
	/// shorter than the queried size, as the other checks do.
	/// </summary>
	public void AdvancedFilterTo(MatrixView source, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, NativeArray<byte> buffer) {
		if (buffer.GetLength() < this.GetAdvancedFilterScratchSize(lowThreshold, highThreshold)) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.FixedFilters8u8s.FilterUnsharpBorder(NativeHandle4, Offset, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, lowThreshold, highThreshold, first, second, flags, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// NoAlpha unsharp, checked against its own scratch query.
	/// </summary>
	public void AdvancedFilterNoAlphaTo(MatrixView source, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, NativeArray<byte> buffer) {
		if (buffer.GetLength() < this.GetAdvancedFilterNoAlphaScratchSize(lowThreshold, highThreshold)) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.FixedFilters8u8s.FilterUnsharpBorderNoAlpha(NativeHandle4, Offset, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, lowThreshold, highThreshold, first, second, flags, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Advanced Gaussian filter. The kernel length, cast to int, comes before the kernel pointer.
	/// </summary>
	public void GaussianFilterTo(MatrixView source, NativeArray<float> kernel) {
		LastStatus = Kernels.FixedFilters8u8s.FilterGaussAdvanced(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border advanced Gaussian through GaussianBorderFilter8u, with flags last.
	/// </summary>
	public void GaussianFilterTo(MatrixView source, NativeArray<float> kernel, Flags2 flags) {
		LastStatus = Kernels.GaussianBorderFilter8u.FilterGaussAdvancedBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, NativeArray<float> kernel) {
		LastStatus = Kernels.FixedFilters8u8s.FilterGaussAdvancedNoAlpha(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, NativeArray<float> kernel, Flags2 flags) {
		LastStatus = Kernels.GaussianBorderFilter8u.FilterGaussAdvancedBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-plane call with a steps array, so each plane keeps its own row step.
	/// </summary>
	public void mtl(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		// Uses this view's own handle, row step and GetStride through the base class accessors rather
		// than BaseHandle, Offset and Stride.
		NativeException3.ThrowOnError(Kernels.gp.ecv(GetBaseHandle(), GetOffset(), handles, steps, GetStride()), null);
	}
	/// <summary>
	/// Static three-plane call. Each plane's row step goes into steps, the destination adds its
	/// handle, row step and size, and alpha is passed last.
	/// </summary>
	public static void mta(OperandA plane0, OperandA plane1, OperandA plane2, MatrixView destination, byte alpha) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		int[] steps = new int[3] {
			plane0.GetOffset(),
			plane1.GetOffset(),
			plane2.GetOffset()
		};
		NativeException3.ThrowOnError(Kernels.hk.epw(handles, steps, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), alpha), null);
	}
	/// <summary>
	/// Border Wiener filter. values is a managed float array passed unchanged before flags.
	/// </summary>
	public void WienerFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags) {
		LastStatus = Kernels.WienerFilter8u.FilterWienerBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, values, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WienerFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags) {
		LastStatus = Kernels.WienerFilter8u.FilterWienerBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, values, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the MorphologyBorder8u family. The overloads below take the buffer from the caller without
	/// checking its size against this value.
	/// </summary>
	public int GetMorphologyScratchSize() {
		int size = 0;
		LastStatus = Kernels.MorphologyBorder8u.MorphGetBufferSize(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// The five Morphology*To methods share this argument list. The buffer goes as a device pointer
	/// and stays owned by the caller.
	/// </summary>
	public void MorphologyCloseTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.MorphologyBorder8u.MorphCloseBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MorphologyOpenTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.MorphologyBorder8u.MorphOpenBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MorphologyTopHatTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.MorphologyBorder8u.MorphTopHatBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MorphologyBlackHatTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.MorphologyBorder8u.MorphBlackHatBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Morphological gradient, with the same argument list as the other four.
	/// </summary>
	public void MorphologyGradientTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.MorphologyBorder8u.MorphGradientBorder(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
}
