using System;
using System.Runtime.InteropServices;
using Kernels = SignalInterop.Kernels;

/// <summary>
/// Four-element view over device memory. Every constructor sets ElementCount to 4 and ElementStride
/// to 1, so channel k of a pixel sits k elements past BaseHandle. Extent and Stride both receive
/// width and height, so operations that pass Stride pass the region size, not a row pitch.
/// </summary>
internal sealed class MatrixView : MatrixBase {
	/// <summary>
	/// Allocates a new device buffer of width by height. The native allocator writes the offset it
	/// chose into Offset through the ref argument. The view is marked read-only even though it owns
	/// fresh storage.
	/// </summary>
	public MatrixView(int width, int height) {
		Extent.pvk = width;
		Extent.pvl = height;
		Stride.pvk = width;
		Stride.pvl = height;
		ElementCount = 4;
		IsReadOnly = true;
		ElementStride = 1;
		NativeHandle4 = Kernels.Builder.bri(width, height, ref Offset);
		// A zero handle means the allocation failed. Throwing here keeps a view with no storage
		// from ever existing, so no later call can pass a null device pointer.
		if (NativeHandle4.Handle == (NativeSize)0) {
			throw new NativeException3(StringTable.hif(751342243), (Exception)null);
		}
		// BaseHandle must equal NativeHandle4 here, because channel arithmetic in the per-channel
		// methods is done on BaseHandle.
		BaseHandle = NativeHandle4;
	}
	/// <summary>
	/// Wraps an existing buffer without allocating, so the caller keeps control of the memory's
	/// lifetime. The offset is taken as given and not checked against the buffer.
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
	/// Copies handle, extent and offset from a native descriptor. The NativeSize values are cast to
	/// int, so extents or offsets above int.MaxValue wrap to wrong values.
	/// </summary>
	public MatrixView(NativeHandle3<ByteVector4> native, bool readOnly) {
		NativeHandle4 = native.GetPointer();
		BaseHandle = NativeHandle4;
		Extent.pvk = (int)native.GetWidthInElements();
		Extent.pvl = (int)native.GetHeightInElements();
		Stride.pvk = (int)native.GetWidthInElements();
		Stride.pvl = (int)native.GetHeightInElements();
		Offset = (int)native.GetPitchInBytes();
		ElementCount = 4;
		IsReadOnly = readOnly;
		ElementStride = 1;
	}
	public MatrixView(NativeHandle3<ByteVector4> native)
		: this(native, false) {
	}
	public MatrixView(BufferHandle handle, int width, int height, int offset)
		: this(handle, width, height, offset, false) {
	}
	/// <summary>
	/// Builds a writable view over the same storage as another matrix, using that matrix's handle,
	/// extent, row step and offset.
	/// </summary>
	public MatrixView(MatrixBase other)
		: this(other.GetNativeHandle(), other.GetWidth(), other.GetHeight(), other.GetOffset(), false) {
	}
	public MatrixView(Dimensions2 size)
		: this(size.pvk, size.pvl) {
	}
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
	/// Builds a descriptor from Extent and Offset only. Stride and ElementCount are left out, so a
	/// round trip through the implicit conversions keeps just the handle, size and offset.
	/// </summary>
	public NativeHandle3<ByteVector4> ToNative() {
		return new NativeHandle3<ByteVector4>(NativeHandle4, (NativeSize)Extent.pvk, (NativeSize)Extent.pvl, (NativeSize)Offset);
	}
	public static implicit operator NativeHandle3<ByteVector4>(MatrixView view) {
		return view.ToNative();
	}
	public static implicit operator MatrixView(NativeHandle3<ByteVector4> native) {
		return HandleConverter.hrn(native);
	}
	/// <summary>
	/// Per-channel operation with an OperandA source. The channel index must be in [0,
	/// ElementCount). The destination pointer is moved by channel * ElementStride elements, so
	/// channel 2 of a four-element pixel starts 2 elements into the buffer.
	/// </summary>
	public void CopyChannelTo(OperandA source, int channel) {
		if (channel < 0 || channel >= ElementCount) {
			throw new ArgumentOutOfRangeException(StringTable.hif(751343131), StringTable.hif(751342296));
		}
		// The device pointer is advanced in elements here, not in bytes. This stays correct only
		// while ElementStride stays 1.
		LastStatus = Kernels.Elementwise.dfk(BaseHandle + (NativeSize)(channel * ElementStride), Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Per-channel operation between two views. Both indices are range-checked before any native
	/// call, the source index against the source's own element count. Each pointer is moved by its
	/// index times ElementStride.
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
		LastStatus = Kernels.Elementwise.dfa(BaseHandle + (NativeSize)(channel * ElementStride), Offset, source.GetBaseHandle() + (NativeSize)(sourceChannel * ElementStride), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// These pairs (CopyTo/CopyNoAlphaTo) differ only in which native routine runs. Both take this view as
	/// destination and the source's handle and row step.
	/// </summary>
	public void CopyTo(MatrixView source, OperandA operand) {
		LastStatus = Kernels.Elementwise.dds(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, operand.GetBaseHandle(), operand.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyNoAlphaTo(MatrixView source, OperandA operand) {
		LastStatus = Kernels.Elementwise.ddt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, operand.GetBaseHandle(), operand.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyTo(MatrixView source) {
		LastStatus = Kernels.Elementwise.ddw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.Elementwise.ddx(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Passes the destination's size (Stride) and the source's row step (GetStride) as separate
	/// arguments, so source and destination may have different layouts.
	/// </summary>
	public void CopyWithConstantBorderTo(MatrixView source, int first, int second, byte[] values) {
		LastStatus = Kernels.gc.dwl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), first, second, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyWithConstantBorderNoAlphaTo(MatrixView source, int first, int second, byte[] values) {
		LastStatus = Kernels.gc.dwm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), first, second, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Combines four planes into this view. The four handles go in plane order, and only plane0's
	/// row step is sent, so all four planes must share that row step.
	/// </summary>
	public void SplitTo(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
		BufferHandle[] handles = new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		};
		LastStatus = Kernels.Elementwise.ddr(BaseHandle, Offset, handles, plane0.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static form of the four-plane call. There is no instance to record a status in, so failures
	/// go to ThrowOnError with a null target.
	/// </summary>
	public static void Merge(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3, MatrixView destination) {
		NativeException3.ThrowOnError(Kernels.Elementwise.ddr(new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		}, plane0.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride()), null);
	}
	/// <summary>
	/// Operations with a per-channel constant array. The native routine decides how many entries it
	/// reads, so the array length should match the channel count.
	/// </summary>
	public void Set(byte[] values) {
		LastStatus = Kernels.Decomposition.ctg(values, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Masked form. The mask's handle and row step are passed so the operation touches only masked
	/// pixels.
	/// </summary>
	public void Set(byte[] values, OperandA mask) {
		LastStatus = Kernels.Decomposition.ctg(values, BaseHandle, Offset, Stride, mask.GetBaseHandle(), mask.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Writes a single byte value into one channel. The channel index is range-checked, and the
	/// pointer is moved the same way as in the other per-channel methods.
	/// </summary>
	public void Set(byte value, int channel) {
		if (channel < 0 || channel >= ElementCount) {
			throw new ArgumentOutOfRangeException(StringTable.hif(751343226), StringTable.hif(751342296));
		}
		LastStatus = Kernels.Decomposition.cth(value, BaseHandle + (NativeSize)(channel * ElementStride), Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SetNoAlpha(byte[] values) {
		LastStatus = Kernels.Decomposition.cth(values, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SetNoAlpha(byte[] values, OperandA mask) {
		LastStatus = Kernels.Decomposition.cth(values, BaseHandle, Offset, Stride, mask.GetBaseHandle(), mask.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Two-source operation with an int parameter. Both sources' row steps are passed, while the
	/// size comes from this view.
	/// </summary>
	public void Add(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.df.cnf(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place form. The source comes first and this view is both second operand and destination;
	/// the argument order follows the native routine's signature.
	/// </summary>
	public void Add(MatrixView source, int value) {
		LastStatus = Kernels.df.cnf(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Constant-array operation with an int parameter, writing into this view from a source.
	/// </summary>
	public void Add(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cg.bzx(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Add(byte[] constants, int value) {
		LastStatus = Kernels.cg.bzx(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AddNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.df.cne(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AddNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.df.cne(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AddNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cg.bzw(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AddNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.cg.bzw(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Takes a uint constant array instead of bytes. The native routine fixes the element width.
	/// </summary>
	public void ShiftLeft(uint[] constants, MatrixView source) {
		LastStatus = Kernels.cu.chq(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftLeft(uint[] constants) {
		LastStatus = Kernels.cu.chq(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftLeftNoAlpha(uint[] constants, MatrixView source) {
		LastStatus = Kernels.cu.chp(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftLeftNoAlpha(uint[] constants) {
		LastStatus = Kernels.cu.chp(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftRight(uint[] constants, MatrixView source) {
		LastStatus = Kernels.bq.bth(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftRight(uint[] constants) {
		LastStatus = Kernels.bq.bth(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftRightNoAlpha(uint[] constants, MatrixView source) {
		LastStatus = Kernels.bq.btg(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ShiftRightNoAlpha(uint[] constants) {
		LastStatus = Kernels.bq.btg(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Binary operation with no scale argument, in destination plus two sources form.
	/// </summary>
	public void And(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gy.ejo(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place counterpart of the call above. The source is given first and this view serves as
	/// the second input and the output.
	/// </summary>
	public void And(MatrixView source) {
		LastStatus = Kernels.gy.ejo(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void And(byte[] constants, MatrixView source) {
		LastStatus = Kernels.fx.duu(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void And(byte[] constants) {
		LastStatus = Kernels.fx.duu(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AndNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gy.ejn(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AndNoAlpha(MatrixView source) {
		LastStatus = Kernels.gy.ejn(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AndNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.fx.dut(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AndNoAlpha(byte[] constants) {
		LastStatus = Kernels.fx.dut(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Or(MatrixView first, MatrixView second) {
		LastStatus = Kernels.ev.dii(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Or(MatrixView source) {
		LastStatus = Kernels.ev.dii(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Or(byte[] constants, MatrixView source) {
		LastStatus = Kernels.dw.cyg(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Or(byte[] constants) {
		LastStatus = Kernels.dw.cyg(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.ev.dih(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(MatrixView source) {
		LastStatus = Kernels.ev.dih(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.dw.cyf(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void OrNoAlpha(byte[] constants) {
		LastStatus = Kernels.dw.cyf(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Xor(MatrixView first, MatrixView second) {
		LastStatus = Kernels.fn.dqe(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Xor(MatrixView source) {
		LastStatus = Kernels.fn.dqe(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Xor(byte[] constants, MatrixView source) {
		LastStatus = Kernels.bp.bte(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Xor(byte[] constants) {
		LastStatus = Kernels.bp.bte(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.fn.dqd(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(MatrixView source) {
		LastStatus = Kernels.fn.dqd(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.bp.btd(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void XorNoAlpha(byte[] constants) {
		LastStatus = Kernels.bp.btd(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Unary operation from a source into this view.
	/// </summary>
	public void Not(MatrixView source) {
		LastStatus = Kernels.bw.bul(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Runs the same native family as Not(MatrixView) in place on this view's own data.
	/// </summary>
	public void Not() {
		LastStatus = Kernels.bw.bul(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NotNoAlpha(MatrixView source) {
		LastStatus = Kernels.bw.buk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place unary operation with no source.
	/// </summary>
	public void NotNoAlpha() {
		LastStatus = Kernels.bw.buk(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Subtract(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.gn.eaz(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Subtract(MatrixView source, int value) {
		LastStatus = Kernels.gn.eaz(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Subtract(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.fm.dqa(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Subtract(byte[] constants, int value) {
		LastStatus = Kernels.fm.dqa(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.gn.eay(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.gn.eay(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.fm.dpz(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SubtractNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.fm.dpz(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Multiply(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.dk.csl(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Multiply(MatrixView source, int value) {
		LastStatus = Kernels.dk.csl(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Multiply(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cl.cdv(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Multiply(byte[] constants, int value) {
		LastStatus = Kernels.cl.cdv(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaled(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gi.dyo(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaled(MatrixView source) {
		LastStatus = Kernels.gi.dyo(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaled(byte[] constants, MatrixView source) {
		LastStatus = Kernels.hg.enh(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaled(byte[] constants) {
		LastStatus = Kernels.hg.enh(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.dk.csk(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.dk.csk(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cl.cdu(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.cl.cdu(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gi.dyn(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(MatrixView source) {
		LastStatus = Kernels.gi.dyn(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(byte[] constants, MatrixView source) {
		LastStatus = Kernels.hg.eng(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MultiplyScaledNoAlpha(byte[] constants) {
		LastStatus = Kernels.hg.eng(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Divide(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.fy.duy(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Divide(MatrixView source, int value) {
		LastStatus = Kernels.fy.duy(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Divide(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cb.bwl(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Divide(byte[] constants, int value) {
		LastStatus = Kernels.cb.bwl(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The Coefficient argument is passed through unchanged together with the int parameter.
	/// </summary>
	public void DivideRounded(MatrixView first, MatrixView second, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkx(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideRounded(MatrixView source, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkx(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideNoAlpha(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.fy.dux(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.fy.dux(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideNoAlpha(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cb.bwk(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideNoAlpha(byte[] constants, int value) {
		LastStatus = Kernels.cb.bwk(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideRoundedNoAlpha(MatrixView first, MatrixView second, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkw(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DivideRoundedNoAlpha(MatrixView source, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkw(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Square(MatrixView source, int value) {
		LastStatus = Kernels.cq.cfj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place operation with a single int parameter, for example a shift count.
	/// </summary>
	public void Square(int value) {
		LastStatus = Kernels.cq.cfj(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.cq.cfi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareNoAlpha(int value) {
		LastStatus = Kernels.cq.cfi(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRoot(MatrixView source, int value) {
		LastStatus = Kernels.hl.eqd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRoot(int value) {
		LastStatus = Kernels.hl.eqd(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRootNoAlpha(MatrixView source, int value) {
		LastStatus = Kernels.hl.eqc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SquareRootNoAlpha(int value) {
		LastStatus = Kernels.hl.eqc(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Neighbourhood operation with a byte kernel. The kernel handle, the kernel size and the
	/// anchor go straight to native code, so the kernel buffer must hold at least size.pvk *
	/// size.pvl entries.
	/// </summary>
	public void DilateTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.dcr(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.dct(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Asks native code for the scratch size needed by a histogram with the given per-channel level
	/// counts. Only Stride is sent, so the size depends on the region size and the levels only.
	/// </summary>
	public int GetHistogramEvenScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bwn(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Fills count level boundaries spread between lower and upper. count must not be negative, or
	/// the array allocation throws.
	/// </summary>
	public int[] GetEvenLevels(int count, int lower, int upper) {
		int[] levels = new int[count];
		LastStatus = Kernels.cc.bwm(levels, count, lower, upper);
		NativeException3.ThrowOnError(LastStatus, this);
		return levels;
	}
	public int GetHistogramEvenNoAlphaScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bwo(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Four-channel histogram with its own scratch buffer. Each level count is the histogram length
	/// plus one, so a histogram with 256 bins uses 257 boundaries.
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
		// The temporary scratch buffer is freed before the status is checked, so it is released
		// even when the native call fails. If the native call throws, though, it is released only
		// by its own finalizer.
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetHistogramEvenScratchSize(levels));
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Same as the overload above, but the caller supplies the scratch buffer, so repeated calls
	/// avoid allocating again.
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
		// Rejects a caller buffer smaller than the reported requirement before native code can
		// write past its end.
		if (this.GetHistogramEvenScratchSize(levels) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-channel version of the histogram above. Level counts are again histogram length plus
	/// one.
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
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Asks for the scratch size of the histogram form that takes explicit level arrays. Here too
	/// the counts are the histogram lengths + 1.
	/// </summary>
	public int GetHistogramRangeScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bww(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetHistogramRangeNoAlphaScratchSize(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bwx(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Four-channel histogram using caller-supplied level arrays. levels[i] must have one entry
	/// more than histograms[i], because the histogram lengths + 1 are sent as counts.
	/// </summary>
	public void HistogramRange(NativeArray<int>[] histograms, NativeArray<int>[] levels) {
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
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetHistogramRangeScratchSize(counts));
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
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
		if (this.GetHistogramRangeScratchSize(counts) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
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
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the reduction below. It depends only on the region size held in Stride.
	/// </summary>
	public int GetMinMaxScratchSize() {
		int size = 0;
		LastStatus = Kernels.bl.brb(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Reduction writing two device results, with a scratch buffer allocated and freed inside this
	/// call.
	/// </summary>
	public void MinMax(NativeArray<byte> first, NativeArray<byte> second) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinMaxScratchSize());
		LastStatus = Kernels.bl.brb(BaseHandle, Offset, Stride, first.GetDevicePointer(), second.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinMax(NativeArray<byte> first, NativeArray<byte> second, NativeArray<byte> buffer) {
		if (GetMinMaxScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bl.brb(BaseHandle, Offset, Stride, first.GetDevicePointer(), second.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Integer kernel filter. The result is divided by divisor, so a 3x3 kernel of ones with
	/// divisor 9 gives a box mean. A divisor of 0 is passed on to native code without a check.
	/// </summary>
	public void FilterTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor) {
		LastStatus = Kernels.gz.ejy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// One-dimensional integer filter. length gives the number of kernel taps, and anchor is the
	/// index of the tap aligned with the output pixel.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.ho.esh(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.ho.esj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Border-aware form. It passes NativeHandle4 rather than BaseHandle together with Extent and
	/// Pitch, so native code can read outside the region up to the full buffer, as flags direct.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ho.esu(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void BoxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gq.ecx(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.hi.eob(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.hi.enz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Colour matrix operation. It passes source.GetNativeHandle() instead of GetBaseHandle() and NativeHandle4 instead
	/// of BaseHandle, so it reads and writes from the buffer start plus offset rather than from a
	/// channel base.
	/// </summary>
	public void ColorTwistTo(MatrixView source, float[,] coefficients) {
		LastStatus = Kernels.hc.emj(NativeHandle4, Offset, source.GetNativeHandle(), source.GetOffset(), Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ColorTwistNoAlphaTo(MatrixView source, float[,] coefficients) {
		LastStatus = Kernels.gb.dwg(NativeHandle4, Offset, source.GetNativeHandle(), source.GetOffset(), Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ColorTwist(float[,] coefficients) {
		LastStatus = Kernels.gb.dwi(NativeHandle4, Offset, Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ColorTwistTo(MatrixView source, float[,] coefficients, float[] constants) {
		LastStatus = Kernels.gb.dvy(NativeHandle4, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, coefficients, constants);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ColorTwist(float[,] coefficients, float[] constants) {
		LastStatus = Kernels.gb.dvy(NativeHandle4, Offset, Stride, coefficients, constants);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Returns the four corner points after rotating by angle and shifting. The rows of the 4x2
	/// array are points and the columns are x and y.
	/// </summary>
	public double[,] GetRotatedQuad(double angle, double shiftX, double shiftY) {
		double[,] corners = new double[4, 2];
		LastStatus = Kernels.gh.dxr(new ArrayLayout2(Pitch, Stride), corners, angle, shiftX, shiftY);
		NativeException3.ThrowOnError(LastStatus, this);
		return corners;
	}
	/// <summary>
	/// Returns the bounding box of the same transform as a 2x2 array of two points.
	/// </summary>
	public double[,] GetRotatedBounds(double angle, double shiftX, double shiftY) {
		double[,] bounds = new double[2, 2];
		LastStatus = Kernels.gh.dxs(new ArrayLayout2(Pitch, Stride), bounds, angle, shiftX, shiftY);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	/// <summary>
	/// Geometry operation from source into this view. Each side is described by its own size and
	/// row-step layout, so the two may differ in size.
	/// </summary>
	public void ResizeTo(MatrixView source, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxt(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), source.GetExtent(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ResizeNoAlphaTo(MatrixView source, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxu(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), source.GetExtent(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static four-plane transform. Only plane 0's row step and layout are passed for each side, so
	/// all planes on one side must share them.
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
		NativeException3.ThrowOnError(Kernels.gh.dxs(sources, src0.GetOffset(), src0.GetExtent(), new ArrayLayout2(src0.GetRegionOrigin(), src0.GetStride()), destinations, dst0.GetOffset(), dst0.GetExtent(), new ArrayLayout2(dst0.GetRegionOrigin(), dst0.GetStride()), options), null);
	}
	/// <summary>
	/// Rotation by angle with a shift. Note the argument order: Stride comes before Offset here,
	/// unlike the other geometry calls.
	/// </summary>
	public void RotateTo(MatrixView source, double angle, double shiftX, double shiftY, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxt(NativeHandle4, Stride, Offset, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), angle, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RotateNoAlphaTo(MatrixView source, double angle, double shiftX, double shiftY, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxu(NativeHandle4, Stride, Offset, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), angle, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Mirror-style operation that is controlled by a Mask enum value instead of a device mask.
	/// </summary>
	public void MirrorTo(MatrixView source, Mask mask) {
		LastStatus = Kernels.gh.dxt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MirrorNoAlphaTo(MatrixView source, Mask mask) {
		LastStatus = Kernels.gh.dxu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Computes the 2x3 affine coefficients that map this view's region onto the given
	/// quadrilateral.
	/// </summary>
	public double[,] GetAffineTransform(double[,] quad) {
		double[,] coefficients = new double[2, 3];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cd.bxh(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return coefficients;
	}
	/// <summary>
	/// Inverse of the above. Takes 2x3 coefficients and returns the four mapped corner points.
	/// </summary>
	public double[,] GetAffineQuad(double[,] coefficients) {
		double[,] quad = new double[4, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cd.bxi(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return quad;
	}
	public double[,] GetAffineBounds(double[,] coefficients) {
		double[,] bounds = new double[2, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cd.bxj(layout, bounds, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	/// <summary>
	/// Affine warp. The coefficients must be 2x3, as produced by GetAffineTransform(double[,]).
	/// </summary>
	public void WarpAffineTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxj(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpAffineNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxk(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpAffineBackTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxn(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpAffineBackNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxo(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Warp defined by a pair of quadrilaterals. Native code derives the coefficients from the
	/// source and destination corner sets.
	/// </summary>
	public void WarpAffineQuadTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxj(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpAffineQuadNoAlphaTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxk(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-plane affine warp. The sources use src0's size and layout, and the destinations use
	/// dst0's offset and layout.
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
		NativeException3.ThrowOnError(Kernels.cd.bxi(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
	}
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
		NativeException3.ThrowOnError(Kernels.cd.bxk(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
	}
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
		NativeException3.ThrowOnError(Kernels.cd.bxi(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, sourceQuad, destinations, dst0.GetOffset(), destinationLayout, destinationQuad, options), null);
	}
	/// <summary>
	/// Computes the 3x3 perspective coefficients for the quadrilateral. These pair with the cw warp
	/// calls below, while the 2x3 ones pair with the cd calls.
	/// </summary>
	public double[,] GetPerspectiveTransform(double[,] quad) {
		double[,] coefficients = new double[3, 3];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cw.ciw(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return coefficients;
	}
	public double[,] GetPerspectiveQuad(double[,] coefficients) {
		double[,] quad = new double[4, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cw.cix(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return quad;
	}
	public double[,] GetPerspectiveBounds(double[,] coefficients) {
		double[,] bounds = new double[2, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cw.ciy(layout, bounds, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	public void WarpPerspectiveTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciy(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciz(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveBackTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.cjc(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveBackNoAlphaTo(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.cjd(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveQuadTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciy(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WarpPerspectiveQuadNoAlphaTo(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciz(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		NativeException3.ThrowOnError(Kernels.cw.cix(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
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
		NativeException3.ThrowOnError(Kernels.cw.ciz(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, coefficients, options), null);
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
		NativeException3.ThrowOnError(Kernels.cw.cix(sources, src0.GetExtent(), src0.GetOffset(), sourceLayout, sourceQuad, destinations, dst0.GetOffset(), destinationLayout, destinationQuad, options), null);
	}
	/// <summary>
	/// Scratch size query: a buffer length in bytes taken from the native routine.
	/// </summary>
	public int GetSumScratchSize() {
		int size = 0;
		LastStatus = Kernels.bo.bsy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetSumNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.bo.bst(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetSumInt64ScratchSize() {
		int size = 0;
		LastStatus = Kernels.bo.bsx(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Statistics into a double result held in device memory. result must point to room for the
	/// values native code writes, about one per channel.
	/// </summary>
	public void Sum(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetSumScratchSize());
		LastStatus = Kernels.bo.bsn(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Sum(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetSumScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bo.bsn(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumNoAlpha(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetSumNoAlphaScratchSize());
		LastStatus = Kernels.bo.bsv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumNoAlpha(NativeArray<double> result, NativeArray<byte> buffer) {
		if (this.GetSumNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bo.bsv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Same kind of statistic with a long result.
	/// </summary>
	public void Sum(NativeArray<long> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetSumInt64ScratchSize());
		LastStatus = Kernels.bo.bsm(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Sum(NativeArray<long> result, NativeArray<byte> buffer) {
		if (this.GetSumInt64ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bo.bsm(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-channel lookup with value/level pairs. Each pair must have equal lengths, and this is
	/// checked up front so native code never reads past the shorter array.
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
		// Counts come from the level arrays, and the check above makes them equal to the value
		// lengths too.
		counts[0] = (int)levels0.GetLength();
		counts[1] = (int)levels1.GetLength();
		counts[2] = (int)levels2.GetLength();
		LastStatus = Kernels.hc.elz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Four-channel form of the lookup above. It adds a fourth pair check with its own message.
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
		LastStatus = Kernels.hc.ema(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtm(MatrixView source) {
		LastStatus = Kernels.gp.ecu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source) {
		LastStatus = Kernels.hk.epx(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Blend-style operation of two sources, with a ComputeOptions mode.
	/// </summary>
	public void AlphaComposite(MatrixView first, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.fb.dlp(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Alpha blend. Each source has its own constant alpha byte.
	/// </summary>
	public void AlphaComposite(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.ec.dad(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AlphaCompositeNoAlpha(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.ec.dae(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Operation with a scalar byte, from a source or in place.
	/// </summary>
	public void PremultiplyAlpha(byte value, MatrixView source) {
		LastStatus = Kernels.hw.ewo(BaseHandle, Offset, value, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PremultiplyAlpha(byte value) {
		LastStatus = Kernels.hw.ewo(value, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PremultiplyAlphaNoAlpha(byte value, MatrixView source) {
		LastStatus = Kernels.hw.ewp(BaseHandle, Offset, value, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PremultiplyAlphaNoAlpha(byte value) {
		LastStatus = Kernels.hw.ewp(value, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PremultiplyAlpha(MatrixView source) {
		LastStatus = Kernels.dc.clg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Runs the in-place form of the dc operation on this view.
	/// </summary>
	public void PremultiplyAlpha() {
		LastStatus = Kernels.dc.clg(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Compares two inputs pixel by pixel with the given operation, writing the result into this
	/// view.
	/// </summary>
	public void Compare(MatrixView source, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.daf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Compare(byte[] constants, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.dag(BaseHandle, Offset, constants, operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CompareNoAlpha(MatrixView source, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.dag(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CompareNoAlpha(byte[] constants, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.dah(BaseHandle, Offset, constants, operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Threshold compare from a source with per-channel thresholds. It calls the same native
	/// routine as the overload below that takes thresholds first.
	/// </summary>
	public void ThresholdTo(MatrixView source, ComparisonOperation operation, byte[] thresholds) {
		LastStatus = Kernels.dn.ctl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Reorders channels in place. order lists the source channel for each destination channel.
	/// </summary>
	public void SwapChannels(int[] order) {
		LastStatus = Kernels.en.dgk(BaseHandle, Offset, Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Channel reorder from a source of another type into this view. The three overloads pick
	/// different native routines for different source formats.
	/// </summary>
	public void SwapChannelsTo(avv source, int[] order) {
		LastStatus = Kernels.en.dgl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SwapChannelsTo(MatrixView source, int[] order) {
		LastStatus = Kernels.en.dgm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SwapChannelsNoAlphaTo(MatrixView source, int[] order) {
		LastStatus = Kernels.en.dgn(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Conversions into this four-element layout from other element types. Each source type has its
	/// own routine.
	/// </summary>
	public void ConvertTo(Tensor source) {
		LastStatus = Kernels.dh.coq(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertTo(DeviceArray2 source) {
		LastStatus = Kernels.dh.cok(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(Tensor source) {
		LastStatus = Kernels.dh.cos(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(DeviceArray2 source) {
		LastStatus = Kernels.dh.com(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertTo(anz source) {
		LastStatus = Kernels.dh.cpf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertTo(DoubleBufferView source) {
		LastStatus = Kernels.dh.cpc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(anz source) {
		LastStatus = Kernels.dh.cpg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ConvertNoAlphaTo(DoubleBufferView source) {
		LastStatus = Kernels.dh.cpd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AbsoluteDifference(MatrixView first, MatrixView second) {
		LastStatus = Kernels.bg.bpr(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Two-source operation with a per-channel byte array argument.
	/// </summary>
	public void CompositeColorKey(MatrixView first, MatrixView second, byte[] values) {
		LastStatus = Kernels.fc.dmb(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the reduction below.
	/// </summary>
	public int GetMinimumScratchSize() {
		int size = 0;
		LastStatus = Kernels.cm.cee(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Reduction into a device byte result, using an internal scratch buffer.
	/// </summary>
	public void Minimum(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumScratchSize());
		LastStatus = Kernels.cm.cee(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Minimum(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMinimumScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cm.cee(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMinimumNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.cm.cei(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MinimumNoAlpha(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumNoAlphaScratchSize());
		LastStatus = Kernels.cm.cei(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinimumNoAlpha(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMinimumNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cm.cei(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMinimumIndexScratchSize() {
		int size = 0;
		LastStatus = Kernels.hh.enq(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Reduction that also writes the x and y index where the value was found.
	/// </summary>
	public void MinimumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumIndexScratchSize());
		LastStatus = Kernels.hh.enq(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinimumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMinimumIndexScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hh.enq(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMinimumIndexNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.hh.enu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MinimumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMinimumIndexNoAlphaScratchSize());
		LastStatus = Kernels.hh.enu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinimumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMinimumIndexNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hh.enu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMaximumScratchSize() {
		int size = 0;
		LastStatus = Kernels.eq.dhr(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void Maximum(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumScratchSize());
		LastStatus = Kernels.eq.dhr(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Maximum(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMaximumScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.eq.dhr(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMaximumNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.eq.dhv(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MaximumNoAlpha(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumNoAlphaScratchSize());
		LastStatus = Kernels.eq.dhv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaximumNoAlpha(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (GetMaximumNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.eq.dhv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMaximumIndexScratchSize() {
		int size = 0;
		LastStatus = Kernels.dr.cuu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MaximumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumIndexScratchSize());
		LastStatus = Kernels.dr.cuu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaximumIndex(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMaximumIndexScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dr.cuu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMaximumIndexNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.dr.cuy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MaximumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMaximumIndexNoAlphaScratchSize());
		LastStatus = Kernels.dr.cuy(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaximumIndexNoAlpha(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (GetMaximumIndexNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dr.cuy(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMeanScratchSize() {
		int size = 0;
		LastStatus = Kernels.go.ecg(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void Mean(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMeanScratchSize());
		LastStatus = Kernels.go.ecg(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Mean(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetMeanScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.go.ecg(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMeanNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.go.ecc(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void MeanNoAlpha(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetMeanNoAlphaScratchSize());
		LastStatus = Kernels.go.ecc(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MeanNoAlpha(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetMeanNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.go.ecc(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GammaForward(MatrixView source) {
		LastStatus = Kernels.hf.enc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place form of the hf operation.
	/// </summary>
	public void GammaForward() {
		LastStatus = Kernels.hf.enc(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GammaInverse(MatrixView source) {
		LastStatus = Kernels.hf.ene(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GammaInverse() {
		LastStatus = Kernels.hf.ene(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Alpha blend that also takes a per-channel byte array.
	/// </summary>
	public void AlphaCompositeColorKey(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, byte[] values, ComputeOptions options) {
		LastStatus = Kernels.fc.dma(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, values, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetInfinityNormScratchSize() {
		int size = 0;
		LastStatus = Kernels.cv.cik(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void InfinityNorm(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetInfinityNormScratchSize());
		LastStatus = Kernels.cv.cig(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void InfinityNorm(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetInfinityNormScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cv.cig(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetL1NormScratchSize() {
		int size = 0;
		LastStatus = Kernels.hp.eua(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void L1Norm(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetL1NormScratchSize());
		LastStatus = Kernels.hp.etw(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void L1Norm(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetL1NormScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hp.etw(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetL2NormScratchSize() {
		int size = 0;
		LastStatus = Kernels.gr.edz(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void L2Norm(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetL2NormScratchSize());
		LastStatus = Kernels.gr.edv(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void L2Norm(NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetL2NormScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gr.edv(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Threshold with an explicit comparison operation. It matches the earlier overload with
	/// reordered parameters, and both end in the same native call.
	/// </summary>
	public void ThresholdTo(MatrixView source, byte[] thresholds, ComparisonOperation operation) {
		LastStatus = Kernels.dn.ctl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Threshold(byte[] thresholds, ComparisonOperation operation) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, byte[] thresholds) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(byte[] thresholds) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, byte[] thresholds) {
		LastStatus = Kernels.dn.cto(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(byte[] thresholds) {
		LastStatus = Kernels.dn.cto(BaseHandle, Offset, Stride, thresholds);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Threshold that writes values[i] where the comparison holds.
	/// </summary>
	public void ThresholdTo(MatrixView source, byte[] thresholds, byte[] values, ComparisonOperation operation) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, values, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Threshold(byte[] thresholds, byte[] values, ComparisonOperation operation) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, Stride, thresholds, values, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, byte[] thresholds, byte[] values) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] thresholds, byte[] values) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, byte[] thresholds, byte[] values) {
		LastStatus = Kernels.dn.cto(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] thresholds, byte[] values) {
		LastStatus = Kernels.dn.cto(BaseHandle, Offset, Stride, thresholds, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Two-sided threshold. Pixels below the lower thresholds take the lower values, and pixels
	/// above the upper thresholds take the upper values.
	/// </summary>
	public void ThresholdLessGreaterTo(MatrixView source, byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ThresholdLessGreater(byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Four-plane to packed operation. It takes the row step from plane0, so the planes and the
	/// destination are assumed to share that row step.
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
	/// Four planes to four planes. All sources use src0's row step, all destinations use dst0's,
	/// and the size comes from src0.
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
	public static void mtc(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3, MatrixView destination) {
		NativeException3.ThrowOnError(Kernels.hr.euw(new BufferHandle[4] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle(),
			plane3.GetBaseHandle()
		}, plane0.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), plane0.GetStride()), null);
	}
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
	/// Packs three planes into this view. The status is not stored in LastStatus, and failures are
	/// reported with a null target.
	/// </summary>
	public void mta(OperandA plane0, OperandA plane1, OperandA plane2) {
		BufferHandle[] handles = new BufferHandle[3] {
			plane0.GetBaseHandle(),
			plane1.GetBaseHandle(),
			plane2.GetBaseHandle()
		};
		NativeException3.ThrowOnError(Kernels.gp.ect(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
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
	/// Three-plane form with a separate row step for each plane, unlike the overloads that send
	/// only plane0's.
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
	public int GetDotProductScratchSize() {
		int size = 0;
		LastStatus = Kernels.ea.czj(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Statistic that compares this view with a source. The caller's scratch buffer is checked
	/// against the required size first.
	/// </summary>
	public void DotProduct(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetDotProductScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ea.czj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DotProduct(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetDotProductScratchSize());
		LastStatus = Kernels.ea.czj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetDotProductNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.ea.czq(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void DotProductNoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetDotProductNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ea.czq(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DotProductNoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetDotProductNoAlphaScratchSize());
		LastStatus = Kernels.ea.czq(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Four-channel piecewise lookup. Counts are the level lengths, so each values[i] must be at
	/// least as long as levels[i]; unlike the overload with explicit arguments, this is not checked
	/// here.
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
		LastStatus = Kernels.ff.dnf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		LastStatus = Kernels.bh.bpt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Table lookup with four tables of bitSize-bit entries. Each table must hold as many entries
	/// as its channel's range needs.
	/// </summary>
	public void ApplyPaletteTo(MatrixView source, NativeArray<byte>[] tables, int bitSize) {
		BufferHandle[] tableHandles = new BufferHandle[4] {
			tables[0].GetDevicePointer(),
			tables[1].GetDevicePointer(),
			tables[2].GetDevicePointer(),
			tables[3].GetDevicePointer()
		};
		LastStatus = Kernels.dg.cob(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, tableHandles, bitSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		LastStatus = Kernels.ff.dnf(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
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
		LastStatus = Kernels.bh.bpt(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		LastStatus = Kernels.eg.dbr(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void TransposeTo(MatrixView source) {
		LastStatus = Kernels.co.cep(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Copies the source into this view with a left and top border offset. This view must be large
	/// enough to hold the source plus the border.
	/// </summary>
	public void CopyWithReplicatedBorderTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.cf.bzd(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyWithWrappedBorderTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.ee.dax(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopySubpixelTo(MatrixView source, float first, float second) {
		LastStatus = Kernels.fd.dme(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxEvery(MatrixView source) {
		LastStatus = Kernels.gj.dzr(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinEvery(MatrixView source) {
		LastStatus = Kernels.gj.dzb(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Mirror(Mask mask) {
		LastStatus = Kernels.gh.dxt(BaseHandle, Offset, Stride, mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Dilate3x3To(MatrixView source) {
		LastStatus = Kernels.ek.dcs(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3To(MatrixView source) {
		LastStatus = Kernels.ek.ddf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Separable float filter. The tap count is the kernel's own length, and anchor selects the tap
	/// aligned with the output pixel.
	/// </summary>
	public void mta(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.ho.esn(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.ho.ete(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.ekg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.elb(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittHorizontalFilterTo(MatrixView source) {
		LastStatus = Kernels.ck.caf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterTo(MatrixView source) {
		LastStatus = Kernels.ck.car(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsDownFilterTo(MatrixView source) {
		LastStatus = Kernels.ck.cbj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsUpFilterTo(MatrixView source) {
		LastStatus = Kernels.ck.cbv(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterTo(MatrixView source) {
		LastStatus = Kernels.ck.cch(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelVerticalFilterTo(MatrixView source) {
		LastStatus = Kernels.ck.cct(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The MaskSize argument picks the mask size for the fixed filter.
	/// </summary>
	public void LaplaceFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cau(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cbi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cby(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cco(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SharpenTo(MatrixView source) {
		LastStatus = Kernels.ck.cdf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the source-versus-this statistic below.
	/// </summary>
	public int GetNormDifferenceInfinityScratchSize() {
		int size = 0;
		LastStatus = Kernels.dv.cvw(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceInfinity(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceInfinityScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cvw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceInfinity(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceInfinityScratchSize());
		LastStatus = Kernels.dv.cvw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormDifferenceL1ScratchSize() {
		int size = 0;
		LastStatus = Kernels.dv.cwu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL1(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL1ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cwm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL1(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL1ScratchSize());
		LastStatus = Kernels.dv.cwm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormDifferenceL2ScratchSize() {
		int size = 0;
		LastStatus = Kernels.dv.cxs(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL2(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL2ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cxc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL2(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL2ScratchSize());
		LastStatus = Kernels.dv.cxc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeInfinityScratchSize() {
		int size = 0;
		LastStatus = Kernels.fu.dsi(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeInfinity(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeInfinityScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dsi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeInfinity(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeInfinityScratchSize());
		LastStatus = Kernels.fu.dsi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL1ScratchSize() {
		int size = 0;
		LastStatus = Kernels.fu.dtg(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL1(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL1ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dsy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL1(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL1ScratchSize());
		LastStatus = Kernels.fu.dsy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL2ScratchSize() {
		int size = 0;
		LastStatus = Kernels.fu.due(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL2(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL2ScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dto(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL2(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL2ScratchSize());
		LastStatus = Kernels.fu.dto(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationFullNormLevelScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.efz(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Image-matching operation whose results go into a separate anz result. It uses this view's
	/// size, the source's row step, and the scratch buffer.
	/// </summary>
	public void CrossCorrelationFullNormLevel(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevel(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelScratchSize());
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationSameNormLevelScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.egt(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.egl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelScratchSize());
		LastStatus = Kernels.gx.egl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.ehn(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.ehb(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelScratchSize());
		LastStatus = Kernels.gx.ehb(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationFullNormLevelScaledScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.efr(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Scaled-integer form writing into a MatrixView result. scale is passed as is to native code.
	/// </summary>
	public void CrossCorrelationFullNormLevel(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelScaledScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efr(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevel(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelScaledScratchSize());
		LastStatus = Kernels.gx.efr(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationSameNormLevelScaledScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.egl(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelScaledScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevel(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelScaledScratchSize());
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelScaledScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.ehf(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelScaledScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efz(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevel(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelScaledScratchSize());
		LastStatus = Kernels.gx.efz(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Overloads with no buffer argument call forms that need no scratch space.
	/// </summary>
	public void mtd(MatrixView source, anz result) {
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, anz result) {
		LastStatus = Kernels.gx.egl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, anz result) {
		LastStatus = Kernels.gx.ehb(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.efr(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtm(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.efz(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, anz result) {
		LastStatus = Kernels.gx.ehr(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, anz result) {
		LastStatus = Kernels.gx.eih(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(MatrixView source, anz result) {
		LastStatus = Kernels.gx.eix(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mto(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.egd(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtp(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.egh(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtq(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.egl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Resize with separate x and y scale factors and shifts. Stride is passed as the destination
	/// size.
	/// </summary>
	public void ResizeTo(MatrixView source, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.fo.dqp(NativeHandle4, Stride, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, scaleX, scaleY, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Remap. mapX and mapY give the source coordinates for each destination pixel.
	/// </summary>
	public void RemapTo(MatrixView source, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.gk.eab(NativeHandle4, Stride, Offset, destinationLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), source.GetBaseHandle(), source.GetOffset(), source.GetStride(), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleTo(Tensor source) {
		LastStatus = Kernels.dq.cug(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleTo(DeviceArray2 source) {
		LastStatus = Kernels.dq.cuc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Conversion from anz that clamps to the range minimum to maximum.
	/// </summary>
	public void ScaleTo(anz source, float minimum, float maximum) {
		LastStatus = Kernels.dq.cuc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, minimum, maximum);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleTo(DoubleBufferView source) {
		LastStatus = Kernels.dq.cuk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ToGray(OperandA source) {
		LastStatus = Kernels.fq.drk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Weighted conversion from a four-element operand using the weights array.
	/// </summary>
	public void ToGray(OperandA source, float[] weights) {
		LastStatus = Kernels.ge.dws(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, weights);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ToGrayNoAlpha(OperandA source, float[] weights) {
		LastStatus = Kernels.ge.dwt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, weights);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ColorTwistNoAlpha(float[,] coefficients) {
		LastStatus = Kernels.gb.dvz(NativeHandle4, Offset, Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DilateNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.dcv(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.ddf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Dilate3x3NoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ek.dct(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3NoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ek.ddg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Morphology with border handling, using the full buffer through NativeHandle4, Extent and
	/// Pitch.
	/// </summary>
	public void DilateTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.ha.elj(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gw.efd(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Dilate3x3To(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hy.eww(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3To(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hu.evm(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void DilateNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.ha.elk(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ErodeNoAlphaTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gw.efe(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Dilate3x3NoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hy.ewx(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Erode3x3NoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hu.evn(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Integer 2-D filter without border flags. divisor scales the result in the same way as FilterTo
	/// above.
	/// </summary>
	public void FilterNoAlphaTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor) {
		LastStatus = Kernels.gz.eka(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.ho.esl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor) {
		LastStatus = Kernels.ho.esv(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<int> kernel, int length, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ho.esv(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), length, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void BoxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gq.ecz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.hi.eor(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.hi.eod(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.ho.eso(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<float> kernel, int anchor) {
		LastStatus = Kernels.ho.etf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.ekh(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.elc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittHorizontalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ck.cag(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ck.cas(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsDownFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ck.cbk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RobertsUpFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ck.cbw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ck.cci(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelVerticalFilterNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ck.ccu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LaplaceFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cav(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cbj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cbz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.ccp(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SharpenNoAlphaTo(MatrixView source) {
		LastStatus = Kernels.ck.cdg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCorrelationScratchSize() {
		int size = 0;
		LastStatus = Kernels.hq.eus(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void Correlation(MatrixView source, NativeArray<float> result, NativeArray<byte> buffer) {
		if (GetCorrelationScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hq.eus(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Correlation(MatrixView source, NativeArray<float> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCorrelationScratchSize());
		LastStatus = Kernels.hq.eus(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCountInRangeScratchSize() {
		int size = 0;
		LastStatus = Kernels.de.cna(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CountInRange(NativeArray<int> result, byte[] lower, byte[] upper, NativeArray<byte> buffer) {
		if (GetCountInRangeScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.de.cmx(BaseHandle, Offset, Stride, result.GetDevicePointer(), lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CountInRange(NativeArray<int> result, byte[] lower, byte[] upper) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCountInRangeScratchSize());
		LastStatus = Kernels.de.cmx(BaseHandle, Offset, Stride, result.GetDevicePointer(), lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ResizeNoAlphaTo(MatrixView source, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.fo.dqq(NativeHandle4, Stride, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, scaleX, scaleY, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void RemapNoAlphaTo(MatrixView source, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.gk.eac(NativeHandle4, Stride, Offset, destinationLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), source.GetBaseHandle(), source.GetOffset(), source.GetStride(), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleNoAlphaTo(Tensor source) {
		LastStatus = Kernels.dq.cuh(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleNoAlphaTo(DeviceArray2 source) {
		LastStatus = Kernels.dq.cud(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleNoAlphaTo(anz source, float minimum, float maximum) {
		LastStatus = Kernels.dq.cud(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, minimum, maximum);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScaleNoAlphaTo(DoubleBufferView source) {
		LastStatus = Kernels.dq.cul(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		LastStatus = Kernels.ff.dng(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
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
		LastStatus = Kernels.bh.bpu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ApplyPaletteNoAlphaTo(MatrixView source, NativeArray<byte>[] tables, int bitSize) {
		BufferHandle[] tableHandles = new BufferHandle[3] {
			tables[0].GetDevicePointer(),
			tables[1].GetDevicePointer(),
			tables[2].GetDevicePointer()
		};
		LastStatus = Kernels.dg.coc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, tableHandles, bitSize);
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
		LastStatus = Kernels.ff.dng(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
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
		LastStatus = Kernels.bh.bpu(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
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
		LastStatus = Kernels.eg.dbs(BaseHandle, Offset, Stride, valueHandles, levelHandles, counts);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxEveryNoAlpha(MatrixView source) {
		LastStatus = Kernels.gj.dzv(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinEveryNoAlpha(MatrixView source) {
		LastStatus = Kernels.gj.dzf(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MirrorNoAlpha(Mask mask) {
		LastStatus = Kernels.gh.dxu(BaseHandle, Offset, Stride, mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyWithReplicatedBorderNoAlphaTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.cf.bze(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopyWithWrappedBorderNoAlphaTo(MatrixView source, int left, int top) {
		LastStatus = Kernels.ee.day(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CopySubpixelNoAlphaTo(MatrixView source, float first, float second) {
		LastStatus = Kernels.fd.dmf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		NativeException3.ThrowOnError(Kernels.fo.dqo(sources, src0.GetStride(), src0.GetOffset(), sourceLayout, destinations, dst0.GetOffset(), destinationLayout, scaleX, scaleY, shiftX, shiftY, options), null);
	}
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
		NativeException3.ThrowOnError(Kernels.gk.eaa(sources, src0.GetStride(), src0.GetOffset(), sourceLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), destinations, dst0.GetOffset(), dst0.GetStride(), options), null);
	}
	public int GetNormDifferenceInfinityNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.dv.cwa(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceInfinityNoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceInfinityNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cvs(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceInfinityNoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceInfinityNoAlphaScratchSize());
		LastStatus = Kernels.dv.cvs(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormDifferenceL1NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.dv.cwy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL1NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL1NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cwi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL1NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL1NoAlphaScratchSize());
		LastStatus = Kernels.dv.cwi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormDifferenceL2NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.dv.cxw(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormDifferenceL2NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormDifferenceL2NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cwy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormDifferenceL2NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormDifferenceL2NoAlphaScratchSize());
		LastStatus = Kernels.dv.cwy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeInfinityNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.fu.dsm(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeInfinityNoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeInfinityNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dse(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeInfinityNoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeInfinityNoAlphaScratchSize());
		LastStatus = Kernels.fu.dse(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL1NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.fu.dtk(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL1NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL1NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dsu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL1NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL1NoAlphaScratchSize());
		LastStatus = Kernels.fu.dsu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetNormRelativeL2NoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.fu.dui(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void NormRelativeL2NoAlpha(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (GetNormRelativeL2NoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dtk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void NormRelativeL2NoAlpha(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetNormRelativeL2NoAlphaScratchSize());
		LastStatus = Kernels.fu.dtk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationFullNormLevelNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.ega(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelNoAlphaScratchSize());
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationSameNormLevelNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.egu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.egm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelNoAlphaScratchSize());
		LastStatus = Kernels.gx.egm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.eho(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.ehc(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelNoAlphaScratchSize());
		LastStatus = Kernels.gx.ehc(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationFullNormLevelScaledNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.efs(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationFullNormLevelScaledNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efs(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationFullNormLevelNoAlpha(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationFullNormLevelScaledNoAlphaScratchSize());
		LastStatus = Kernels.gx.efs(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationSameNormLevelScaledNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.egm(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationSameNormLevelScaledNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationSameNormLevelNoAlpha(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationSameNormLevelScaledNoAlphaScratchSize());
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetCrossCorrelationValidNormLevelScaledNoAlphaScratchSize() {
		int size = 0;
		LastStatus = Kernels.gx.ehg(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (GetCrossCorrelationValidNormLevelScaledNoAlphaScratchSize() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.ega(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void CrossCorrelationValidNormLevelNoAlpha(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)GetCrossCorrelationValidNormLevelScaledNoAlphaScratchSize());
		LastStatus = Kernels.gx.ega(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtm(MatrixView source, anz result) {
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source, anz result) {
		LastStatus = Kernels.gx.egm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mto(MatrixView source, anz result) {
		LastStatus = Kernels.gx.ehc(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtu(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.efs(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtv(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtw(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.ega(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtp(MatrixView source, anz result) {
		LastStatus = Kernels.gx.ehs(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtq(MatrixView source, anz result) {
		LastStatus = Kernels.gx.eii(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtr(MatrixView source, anz result) {
		LastStatus = Kernels.gx.eiy(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtx(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.ege(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mty(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.egi(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtz(MatrixView source, MatrixView result, int scale) {
		LastStatus = Kernels.gx.egm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetBaseHandle(), result.GetOffset(), scale);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
		NativeException3.ThrowOnError(Kernels.bi.bqf(BaseHandle, Offset, handles, plane0.GetOffset(), Stride), null);
	}
	public void mvb(MatrixView source) {
		LastStatus = Kernels.dt.cvf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
	/// Pins the three level arrays so native code can read them through raw pointers. The handles
	/// start as default, so the finally block can still run if an Alloc throws partway through.
	/// </summary>
	public void LookupTrilinearTo(MatrixView source, NativeArray<int> result, int[] levels0, int[] levels1, int[] levels2, int[] counts) {
		GCHandle first = default(GCHandle);
		GCHandle second = default(GCHandle);
		GCHandle third = default(GCHandle);
		try {
			first = GCHandle.Alloc(levels0, GCHandleType.Pinned);
			second = GCHandle.Alloc(levels1, GCHandleType.Pinned);
			third = GCHandle.Alloc(levels2, GCHandleType.Pinned);
			// Array of raw addresses, one per channel, passed to native code as an array of
			// pointers.
			IntPtr[] pointers = new IntPtr[3];
			pointers[0] = first.AddrOfPinnedObject();
			pointers[1] = second.AddrOfPinnedObject();
			pointers[2] = third.AddrOfPinnedObject();
			LastStatus = Kernels.ch.bzy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), pointers, counts);
			NativeException3.ThrowOnError(LastStatus, this);
		} finally {
			first.Free();
			second.Free();
			third.Free();
		}
	}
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
			LastStatus = Kernels.ch.bzz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), pointers, counts);
			NativeException3.ThrowOnError(LastStatus, this);
		} finally {
			first.Free();
			second.Free();
			third.Free();
		}
	}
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
			LastStatus = Kernels.ch.bzy(BaseHandle, Offset, Stride, result.GetDevicePointer(), pointers, counts);
			NativeException3.ThrowOnError(LastStatus, this);
		} finally {
			first.Free();
			second.Free();
			third.Free();
		}
	}
	public void SumWindowColumnTo(anz source, int first, int second) {
		LastStatus = Kernels.hj.eph(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumWindowRowTo(anz source, int first, int second) {
		LastStatus = Kernels.hj.epf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ei.dcf(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.cqy(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.crt(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ei.dcg(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.cqz(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void FilterNoAlphaTo(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.cru(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
	/// Scratch allocation sized by the query for this mask size. It is freed before the status
	/// check.
	/// </summary>
	public void MedianFilterTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMedianFilterScratchSize(size));
		LastStatus = Kernels.hv.evy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MedianFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer) {
		if (this.GetMedianFilterScratchSize(size) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hv.evy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Returns the native uint size cast to int. A size above int.MaxValue would come out negative.
	/// </summary>
	public int GetMedianFilterScratchSize(Dimensions2 size) {
		uint bufferSize = 0u;
		LastStatus = Kernels.hv.evy(Stride, size, ref bufferSize);
		NativeException3.ThrowOnError(LastStatus, this);
		return (int)bufferSize;
	}
	public void MedianFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMedianFilterNoAlphaScratchSize(size));
		LastStatus = Kernels.hv.evz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MedianFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer) {
		if (this.GetMedianFilterNoAlphaScratchSize(size) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hv.evz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int GetMedianFilterNoAlphaScratchSize(Dimensions2 size) {
		uint bufferSize = 0u;
		LastStatus = Kernels.hv.evz(Stride, size, ref bufferSize);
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
	public int GetProductScratchSize() {
		int size = 0;
		LastStatus = Kernels.Multiplication.cgz(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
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
	public void GaussianFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.he.emn(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.he.emo(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<int> kernel, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ho.esi(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.ho.esm(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<int> kernel, int anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ho.esj(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.ho.esn(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.ho.esy(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<float> kernel, int anchor, Flags2 flags) {
		LastStatus = Kernels.ho.esz(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), (int)kernel.GetLength(), anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumWindowColumnTo(anz source, int first, int second, Flags2 flags) {
		LastStatus = Kernels.hj.epg(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, first, second, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SumWindowRowTo(anz source, int first, int second, Flags2 flags) {
		LastStatus = Kernels.hj.epp(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, first, second, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void BoxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gq.ecy(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void BoxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gq.ecz(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eoq(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eoa(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MaxFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eor(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MinFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eob(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittHorizontalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.caf(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittHorizontalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cag(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.car(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void PrewittVerticalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cas(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrHorizontalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbd(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrHorizontalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbe(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrVerticalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbp(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void ScharrVerticalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbq(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.caf(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LowPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cag(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LaplaceFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cat(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void LaplaceFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cau(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cbj(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void HighPassFilterNoAlphaTo(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cbk(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.ccb(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void SobelHorizontalFilterNoAlphaTo(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.ccc(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for edge detection. It depends on the thresholds passed in and not on the
	/// region size.
	/// </summary>
	public int GetAdvancedFilterScratchSize(float lowThreshold, float highThreshold) {
		int size = 0;
		LastStatus = Kernels.ck.caf(lowThreshold, highThreshold, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int GetAdvancedFilterNoAlphaScratchSize(float lowThreshold, float highThreshold) {
		int size = 0;
		LastStatus = Kernels.ck.cag(lowThreshold, highThreshold, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Edge detection with a caller buffer. The size check compares in the opposite order to the
	/// other methods but enforces the same rule.
	/// </summary>
	public void AdvancedFilterTo(MatrixView source, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, NativeArray<byte> buffer) {
		if (buffer.GetLength() < this.GetAdvancedFilterScratchSize(lowThreshold, highThreshold)) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ck.caf(NativeHandle4, Offset, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, lowThreshold, highThreshold, first, second, flags, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void AdvancedFilterNoAlphaTo(MatrixView source, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, NativeArray<byte> buffer) {
		if (buffer.GetLength() < this.GetAdvancedFilterNoAlphaScratchSize(lowThreshold, highThreshold)) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ck.cag(NativeHandle4, Offset, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, lowThreshold, highThreshold, first, second, flags, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterTo(MatrixView source, NativeArray<float> kernel) {
		LastStatus = Kernels.ck.caf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterTo(MatrixView source, NativeArray<float> kernel, Flags2 flags) {
		LastStatus = Kernels.he.emn(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, NativeArray<float> kernel) {
		LastStatus = Kernels.ck.cag(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void GaussianFilterNoAlphaTo(MatrixView source, NativeArray<float> kernel, Flags2 flags) {
		LastStatus = Kernels.he.emo(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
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
	/// Builds a four-element destination from three planes. The alpha byte supplies the fourth
	/// channel.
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
	public void WienerFilterTo(MatrixView source, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags) {
		LastStatus = Kernels.dj.csa(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, values, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void WienerFilterNoAlphaTo(MatrixView source, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags) {
		LastStatus = Kernels.dj.csb(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, values, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the dd family. The overloads below take the buffer from the caller without
	/// checking its size against this value.
	/// </summary>
	public int GetMorphologyScratchSize() {
		int size = 0;
		LastStatus = Kernels.dd.clk(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Border-aware morphology with caller scratch space. The buffer size is not checked before the
	/// native call.
	/// </summary>
	public void MorphologyCloseTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.clk(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MorphologyOpenTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cls(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MorphologyTopHatTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cma(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MorphologyBlackHatTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cmi(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void MorphologyGradientTo(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cmq(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
}
