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
	public void mta(OperandA source, int channel) {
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
	public void mta(MatrixView source, int channel, int sourceChannel) {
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
	/// These pairs (mta/mtb) differ only in which native routine runs. Both take this view as
	/// destination and the source's handle and row step.
	/// </summary>
	public void mta(MatrixView source, OperandA operand) {
		LastStatus = Kernels.Elementwise.dds(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, operand.GetBaseHandle(), operand.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, OperandA operand) {
		LastStatus = Kernels.Elementwise.ddt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, operand.GetBaseHandle(), operand.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source) {
		LastStatus = Kernels.Elementwise.ddw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source) {
		LastStatus = Kernels.Elementwise.ddx(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Passes the destination's size (Stride) and the source's row step (GetStride) as separate
	/// arguments, so source and destination may have different layouts.
	/// </summary>
	public void mta(MatrixView source, int first, int second, byte[] values) {
		LastStatus = Kernels.gc.dwl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), first, second, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, int first, int second, byte[] values) {
		LastStatus = Kernels.gc.dwm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), first, second, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Combines four planes into this view. The four handles go in plane order, and only plane0's
	/// row step is sent, so all four planes must share that row step.
	/// </summary>
	public void mta(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3) {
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
	public static void mta(OperandA plane0, OperandA plane1, OperandA plane2, OperandA plane3, MatrixView destination) {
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
	public void mta(byte[] values) {
		LastStatus = Kernels.Decomposition.ctg(values, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Masked form. The mask's handle and row step are passed so the operation touches only masked
	/// pixels.
	/// </summary>
	public void mta(byte[] values, OperandA mask) {
		LastStatus = Kernels.Decomposition.ctg(values, BaseHandle, Offset, Stride, mask.GetBaseHandle(), mask.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Writes a single byte value into one channel. The channel index is range-checked, and the
	/// pointer is moved the same way as in the other per-channel methods.
	/// </summary>
	public void mta(byte value, int channel) {
		if (channel < 0 || channel >= ElementCount) {
			throw new ArgumentOutOfRangeException(StringTable.hif(751343226), StringTable.hif(751342296));
		}
		LastStatus = Kernels.Decomposition.cth(value, BaseHandle + (NativeSize)(channel * ElementStride), Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] values) {
		LastStatus = Kernels.Decomposition.cth(values, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] values, OperandA mask) {
		LastStatus = Kernels.Decomposition.cth(values, BaseHandle, Offset, Stride, mask.GetBaseHandle(), mask.GetOffset());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Two-source operation with an int parameter. Both sources' row steps are passed, while the
	/// size comes from this view.
	/// </summary>
	public void mta(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.df.cnf(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place form. The source comes first and this view is both second operand and destination;
	/// the argument order follows the native routine's signature.
	/// </summary>
	public void mta(MatrixView source, int value) {
		LastStatus = Kernels.df.cnf(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Constant-array operation with an int parameter, writing into this view from a source.
	/// </summary>
	public void mta(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cg.bzx(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] constants, int value) {
		LastStatus = Kernels.cg.bzx(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.df.cne(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, int value) {
		LastStatus = Kernels.df.cne(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cg.bzw(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] constants, int value) {
		LastStatus = Kernels.cg.bzw(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Takes a uint constant array instead of bytes. The native routine fixes the element width.
	/// </summary>
	public void mta(uint[] constants, MatrixView source) {
		LastStatus = Kernels.cu.chq(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(uint[] constants) {
		LastStatus = Kernels.cu.chq(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(uint[] constants, MatrixView source) {
		LastStatus = Kernels.cu.chp(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(uint[] constants) {
		LastStatus = Kernels.cu.chp(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(uint[] constants, MatrixView source) {
		LastStatus = Kernels.bq.bth(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(uint[] constants) {
		LastStatus = Kernels.bq.bth(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(uint[] constants, MatrixView source) {
		LastStatus = Kernels.bq.btg(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(uint[] constants) {
		LastStatus = Kernels.bq.btg(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Binary operation with no scale argument, in destination plus two sources form.
	/// </summary>
	public void mta(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gy.ejo(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place counterpart of the call above. The source is given first and this view serves as
	/// the second input and the output.
	/// </summary>
	public void mtc(MatrixView source) {
		LastStatus = Kernels.gy.ejo(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] constants, MatrixView source) {
		LastStatus = Kernels.fx.duu(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(byte[] constants) {
		LastStatus = Kernels.fx.duu(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gy.ejn(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source) {
		LastStatus = Kernels.gy.ejn(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] constants, MatrixView source) {
		LastStatus = Kernels.fx.dut(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(byte[] constants) {
		LastStatus = Kernels.fx.dut(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView first, MatrixView second) {
		LastStatus = Kernels.ev.dii(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source) {
		LastStatus = Kernels.ev.dii(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(byte[] constants, MatrixView source) {
		LastStatus = Kernels.dw.cyg(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(byte[] constants) {
		LastStatus = Kernels.dw.cyg(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView first, MatrixView second) {
		LastStatus = Kernels.ev.dih(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source) {
		LastStatus = Kernels.ev.dih(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(byte[] constants, MatrixView source) {
		LastStatus = Kernels.dw.cyf(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(byte[] constants) {
		LastStatus = Kernels.dw.cyf(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView first, MatrixView second) {
		LastStatus = Kernels.fn.dqe(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source) {
		LastStatus = Kernels.fn.dqe(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(byte[] constants, MatrixView source) {
		LastStatus = Kernels.bp.bte(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(byte[] constants) {
		LastStatus = Kernels.bp.bte(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView first, MatrixView second) {
		LastStatus = Kernels.fn.dqd(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source) {
		LastStatus = Kernels.fn.dqd(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(byte[] constants, MatrixView source) {
		LastStatus = Kernels.bp.btd(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(byte[] constants) {
		LastStatus = Kernels.bp.btd(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Unary operation from a source into this view.
	/// </summary>
	public void mti(MatrixView source) {
		LastStatus = Kernels.bw.bul(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Despite the name, this runs the same native family as mti in place on this view's own data.
	/// It does not flush any queue.
	/// </summary>
	public void Flush() {
		LastStatus = Kernels.bw.bul(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtj(MatrixView source) {
		LastStatus = Kernels.bw.buk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place unary operation with no source.
	/// </summary>
	public void mtb() {
		LastStatus = Kernels.bw.buk(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.gn.eaz(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, int value) {
		LastStatus = Kernels.gn.eaz(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.fm.dqa(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(byte[] constants, int value) {
		LastStatus = Kernels.fm.dqa(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.gn.eay(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, int value) {
		LastStatus = Kernels.gn.eay(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.fm.dpz(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(byte[] constants, int value) {
		LastStatus = Kernels.fm.dpz(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.dk.csl(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, int value) {
		LastStatus = Kernels.dk.csl(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cl.cdv(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(byte[] constants, int value) {
		LastStatus = Kernels.cl.cdv(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gi.dyo(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(MatrixView source) {
		LastStatus = Kernels.gi.dyo(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(byte[] constants, MatrixView source) {
		LastStatus = Kernels.hg.enh(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(byte[] constants) {
		LastStatus = Kernels.hg.enh(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.dk.csk(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, int value) {
		LastStatus = Kernels.dk.csk(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cl.cdu(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(byte[] constants, int value) {
		LastStatus = Kernels.cl.cdu(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView first, MatrixView second) {
		LastStatus = Kernels.gi.dyn(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(MatrixView source) {
		LastStatus = Kernels.gi.dyn(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(byte[] constants, MatrixView source) {
		LastStatus = Kernels.hg.eng(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtj(byte[] constants) {
		LastStatus = Kernels.hg.eng(constants, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.fy.duy(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, int value) {
		LastStatus = Kernels.fy.duy(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cb.bwl(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(byte[] constants, int value) {
		LastStatus = Kernels.cb.bwl(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The Coefficient argument is passed through unchanged together with the int parameter.
	/// </summary>
	public void mta(MatrixView first, MatrixView second, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkx(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkx(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView first, MatrixView second, int value) {
		LastStatus = Kernels.fy.dux(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, int value) {
		LastStatus = Kernels.fy.dux(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(byte[] constants, MatrixView source, int value) {
		LastStatus = Kernels.cb.bwk(BaseHandle, Offset, constants, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(byte[] constants, int value) {
		LastStatus = Kernels.cb.bwk(constants, BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView first, MatrixView second, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkw(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, Coefficient coefficient, int value) {
		LastStatus = Kernels.ez.dkw(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, coefficient, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(MatrixView source, int value) {
		LastStatus = Kernels.cq.cfj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place operation with a single int parameter, for example a shift count.
	/// </summary>
	public void mta(int value) {
		LastStatus = Kernels.cq.cfj(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtj(MatrixView source, int value) {
		LastStatus = Kernels.cq.cfi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(int value) {
		LastStatus = Kernels.cq.cfi(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(MatrixView source, int value) {
		LastStatus = Kernels.hl.eqd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(int value) {
		LastStatus = Kernels.hl.eqd(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(MatrixView source, int value) {
		LastStatus = Kernels.hl.eqc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(int value) {
		LastStatus = Kernels.hl.eqc(BaseHandle, Offset, Stride, value);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Neighbourhood operation with a byte kernel. The kernel handle, the kernel size and the
	/// anchor go straight to native code, so the kernel buffer must hold at least size.pvk *
	/// size.pvl entries.
	/// </summary>
	public void mta(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.dcr(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.dct(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Asks native code for the scratch size needed by a histogram with the given per-channel level
	/// counts. Only Stride is sent, so the size depends on the region size and the levels only.
	/// </summary>
	public int mta(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bwn(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Fills count level boundaries spread between lower and upper. count must not be negative, or
	/// the array allocation throws.
	/// </summary>
	public int[] mta(int count, int lower, int upper) {
		int[] levels = new int[count];
		LastStatus = Kernels.cc.bwm(levels, count, lower, upper);
		NativeException3.ThrowOnError(LastStatus, this);
		return levels;
	}
	public int mtb(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bwo(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Four-channel histogram with its own scratch buffer. Each level count is the histogram length
	/// plus one, so a histogram with 256 bins uses 257 boundaries.
	/// </summary>
	public void mta(NativeArray<int>[] histograms, int[] lower, int[] upper) {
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
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mta(levels));
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Same as the overload above, but the caller supplies the scratch buffer, so repeated calls
	/// avoid allocating again.
	/// </summary>
	public void mta(NativeArray<int>[] histograms, int[] lower, int[] upper, NativeArray<byte> buffer) {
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
		if (this.mta(levels) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-channel version of the histogram above. Level counts are again histogram length plus
	/// one.
	/// </summary>
	public void mtb(NativeArray<int>[] histograms, int[] lower, int[] upper) {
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
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mtb(levels));
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(NativeArray<int>[] histograms, int[] lower, int[] upper, NativeArray<byte> buffer) {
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
		if (this.mtb(levels) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, handles, levels, lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Asks for the scratch size of the histogram form that takes explicit level arrays. Here too
	/// the counts are the histogram lengths + 1.
	/// </summary>
	public int mtc(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bww(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int mtd(int[] levels) {
		int size = 0;
		LastStatus = Kernels.cc.bwx(Stride, levels, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Four-channel histogram using caller-supplied level arrays. levels[i] must have one entry
	/// more than histograms[i], because the histogram lengths + 1 are sent as counts.
	/// </summary>
	public void mta(NativeArray<int>[] histograms, NativeArray<int>[] levels) {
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
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mtc(counts));
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> buffer) {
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
		if (this.mtc(counts) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cc.bwn(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(NativeArray<int>[] histograms, NativeArray<int>[] levels) {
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
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mtd(counts));
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> buffer) {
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
		if (this.mtd(counts) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cc.bwo(BaseHandle, Offset, Stride, histogramHandles, levelHandles, counts, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the reduction below. It depends only on the region size held in Stride.
	/// </summary>
	public int Count() {
		int size = 0;
		LastStatus = Kernels.bl.brb(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Reduction writing two device results, with a scratch buffer allocated and freed inside this
	/// call.
	/// </summary>
	public void mta(NativeArray<byte> first, NativeArray<byte> second) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)Count());
		LastStatus = Kernels.bl.brb(BaseHandle, Offset, Stride, first.GetDevicePointer(), second.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(NativeArray<byte> first, NativeArray<byte> second, NativeArray<byte> buffer) {
		if (Count() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bl.brb(BaseHandle, Offset, Stride, first.GetDevicePointer(), second.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Integer kernel filter. The result is divided by divisor, so a 3x3 kernel of ones with
	/// divisor 9 gives a box mean. A divisor of 0 is passed on to native code without a check.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor) {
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
	public void mta(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gq.ecx(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.hi.eob(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.hi.enz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Colour matrix operation. It passes source.GetNativeHandle() instead of GetBaseHandle() and NativeHandle4 instead
	/// of BaseHandle, so it reads and writes from the buffer start plus offset rather than from a
	/// channel base.
	/// </summary>
	public void mta(MatrixView source, float[,] coefficients) {
		LastStatus = Kernels.hc.emj(NativeHandle4, Offset, source.GetNativeHandle(), source.GetOffset(), Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, float[,] coefficients) {
		LastStatus = Kernels.gb.dwg(NativeHandle4, Offset, source.GetNativeHandle(), source.GetOffset(), Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(float[,] coefficients) {
		LastStatus = Kernels.gb.dwi(NativeHandle4, Offset, Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, float[,] coefficients, float[] constants) {
		LastStatus = Kernels.gb.dvy(NativeHandle4, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, coefficients, constants);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(float[,] coefficients, float[] constants) {
		LastStatus = Kernels.gb.dvy(NativeHandle4, Offset, Stride, coefficients, constants);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Returns the four corner points after rotating by angle and shifting. The rows of the 4x2
	/// array are points and the columns are x and y.
	/// </summary>
	public double[,] mta(double angle, double shiftX, double shiftY) {
		double[,] corners = new double[4, 2];
		LastStatus = Kernels.gh.dxr(new ArrayLayout2(Pitch, Stride), corners, angle, shiftX, shiftY);
		NativeException3.ThrowOnError(LastStatus, this);
		return corners;
	}
	/// <summary>
	/// Returns the bounding box of the same transform as a 2x2 array of two points.
	/// </summary>
	public double[,] mtb(double angle, double shiftX, double shiftY) {
		double[,] bounds = new double[2, 2];
		LastStatus = Kernels.gh.dxs(new ArrayLayout2(Pitch, Stride), bounds, angle, shiftX, shiftY);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	/// <summary>
	/// Geometry operation from source into this view. Each side is described by its own size and
	/// row-step layout, so the two may differ in size.
	/// </summary>
	public void mta(MatrixView source, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxt(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), source.GetExtent(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxu(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), source.GetExtent(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Static four-plane transform. Only plane 0's row step and layout are passed for each side, so
	/// all planes on one side must share them.
	/// </summary>
	public static void mta(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3, ExecutionOptions options) {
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
	public void mta(MatrixView source, double angle, double shiftX, double shiftY, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxt(NativeHandle4, Stride, Offset, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), angle, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, double angle, double shiftX, double shiftY, ExecutionOptions options) {
		LastStatus = Kernels.gh.dxu(NativeHandle4, Stride, Offset, new ArrayLayout2(Pitch, Stride), source.GetNativeHandle(), source.GetOffset(), new ArrayLayout2(source.GetRegionOrigin(), source.GetStride()), angle, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Mirror-style operation that is controlled by a Mask enum value instead of a device mask.
	/// </summary>
	public void mta(MatrixView source, Mask mask) {
		LastStatus = Kernels.gh.dxt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, Mask mask) {
		LastStatus = Kernels.gh.dxu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Computes the 2x3 affine coefficients that map this view's region onto the given
	/// quadrilateral.
	/// </summary>
	public double[,] mta(double[,] quad) {
		double[,] coefficients = new double[2, 3];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cd.bxh(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return coefficients;
	}
	/// <summary>
	/// Inverse of the above. Takes 2x3 coefficients and returns the four mapped corner points.
	/// </summary>
	public double[,] mtb(double[,] coefficients) {
		double[,] quad = new double[4, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cd.bxi(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return quad;
	}
	public double[,] mtc(double[,] coefficients) {
		double[,] bounds = new double[2, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cd.bxj(layout, bounds, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	/// <summary>
	/// Affine warp. The coefficients must be 2x3, as produced by mta(double[,]).
	/// </summary>
	public void mta(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxj(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxk(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxn(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxo(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Warp defined by a pair of quadrilaterals. Native code derives the coefficients from the
	/// source and destination corner sets.
	/// </summary>
	public void mta(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxj(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cd.bxk(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-plane affine warp. The sources use src0's size and layout, and the destinations use
	/// dst0's offset and layout.
	/// </summary>
	public static void mta(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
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
	public static void mtb(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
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
	public static void mta(OperandA src0, OperandA src1, OperandA src2, double[,] sourceQuad, OperandA dst0, OperandA dst1, OperandA dst2, double[,] destinationQuad, ExecutionOptions options) {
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
	public double[,] mtd(double[,] quad) {
		double[,] coefficients = new double[3, 3];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cw.ciw(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return coefficients;
	}
	public double[,] mte(double[,] coefficients) {
		double[,] quad = new double[4, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cw.cix(layout, quad, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return quad;
	}
	public double[,] mtf(double[,] coefficients) {
		double[,] bounds = new double[2, 2];
		ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.cw.ciy(layout, bounds, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
		return bounds;
	}
	public void mte(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciy(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciz(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.cjc(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, double[,] coefficients, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.cjd(NativeHandle4, Extent, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, coefficients, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciy(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(double[,] sourceQuad, MatrixView source, double[,] destinationQuad, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.cw.ciz(NativeHandle4, Extent, Offset, destinationLayout, sourceQuad, source.GetNativeHandle(), source.GetOffset(), sourceLayout, destinationQuad, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public static void mtc(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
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
	public static void mtd(OperandA src0, OperandA src1, OperandA src2, OperandA dst0, OperandA dst1, OperandA dst2, double[,] coefficients, ExecutionOptions options) {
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
	public static void mtb(OperandA src0, OperandA src1, OperandA src2, double[,] sourceQuad, OperandA dst0, OperandA dst1, OperandA dst2, double[,] destinationQuad, ExecutionOptions options) {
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
	/// Scratch size query. The name suggests a count, but the result is a buffer length in bytes
	/// taken from the native routine.
	/// </summary>
	public int CountDouble() {
		int size = 0;
		LastStatus = Kernels.bo.bsy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int mtc() {
		int size = 0;
		LastStatus = Kernels.bo.bst(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int mtd() {
		int size = 0;
		LastStatus = Kernels.bo.bsx(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Statistics into a double result held in device memory. result must point to room for the
	/// values native code writes, about one per channel.
	/// </summary>
	public void mta(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)CountDouble());
		LastStatus = Kernels.bo.bsn(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(NativeArray<double> result, NativeArray<byte> buffer) {
		if (CountDouble() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bo.bsn(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mtc());
		LastStatus = Kernels.bo.bsv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(NativeArray<double> result, NativeArray<byte> buffer) {
		if (this.mtc() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bo.bsv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Same kind of statistic with a long result.
	/// </summary>
	public void mta(NativeArray<long> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mtd());
		LastStatus = Kernels.bo.bsm(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(NativeArray<long> result, NativeArray<byte> buffer) {
		if (this.mtd() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.bo.bsm(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Three-channel lookup with value/level pairs. Each pair must have equal lengths, and this is
	/// checked up front so native code never reads past the shorter array.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int> values0, NativeArray<int> levels0, NativeArray<int> values1, NativeArray<int> levels1, NativeArray<int> values2, NativeArray<int> levels2) {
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
	public void mta(MatrixView source, NativeArray<int> values0, NativeArray<int> levels0, NativeArray<int> values1, NativeArray<int> levels1, NativeArray<int> values2, NativeArray<int> levels2, NativeArray<int> values3, NativeArray<int> levels3) {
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
	public void mta(MatrixView first, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.fb.dlp(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Alpha blend. Each source has its own constant alpha byte.
	/// </summary>
	public void mta(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.ec.dad(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, ComputeOptions options) {
		LastStatus = Kernels.ec.dae(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Operation with a scalar byte, from a source or in place.
	/// </summary>
	public void mta(byte value, MatrixView source) {
		LastStatus = Kernels.hw.ewo(BaseHandle, Offset, value, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte value) {
		LastStatus = Kernels.hw.ewo(value, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte value, MatrixView source) {
		LastStatus = Kernels.hw.ewp(BaseHandle, Offset, value, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte value) {
		LastStatus = Kernels.hw.ewp(value, BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mto(MatrixView source) {
		LastStatus = Kernels.dc.clg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Runs the in-place form of the dc operation on this view. Despite the name, it does not free
	/// any memory.
	/// </summary>
	public void Release() {
		LastStatus = Kernels.dc.clg(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Compares two inputs pixel by pixel with the given operation, writing the result into this
	/// view.
	/// </summary>
	public void mta(MatrixView source, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.daf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] constants, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.dag(BaseHandle, Offset, constants, operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.dag(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(byte[] constants, OperandA operand, ComparisonOperation operation) {
		LastStatus = Kernels.ed.dah(BaseHandle, Offset, constants, operand.GetBaseHandle(), operand.GetOffset(), Stride, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Threshold compare from a source with per-channel thresholds. It calls the same native
	/// routine as the overload below that takes thresholds first.
	/// </summary>
	public void mta(MatrixView source, ComparisonOperation operation, byte[] thresholds) {
		LastStatus = Kernels.dn.ctl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Reorders channels in place. order lists the source channel for each destination channel.
	/// </summary>
	public void Prepare(int[] order) {
		LastStatus = Kernels.en.dgk(BaseHandle, Offset, Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Channel reorder from a source of another type into this view. The three overloads pick
	/// different native routines for different source formats.
	/// </summary>
	public void mta(avv source, int[] order) {
		LastStatus = Kernels.en.dgl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, int[] order) {
		LastStatus = Kernels.en.dgm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, int[] order) {
		LastStatus = Kernels.en.dgn(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, order);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Conversions into this four-element layout from other element types. Each source type has its
	/// own routine.
	/// </summary>
	public void mta(Tensor source) {
		LastStatus = Kernels.dh.coq(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(DeviceArray2 source) {
		LastStatus = Kernels.dh.cok(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(Tensor source) {
		LastStatus = Kernels.dh.cos(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(DeviceArray2 source) {
		LastStatus = Kernels.dh.com(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(anz source) {
		LastStatus = Kernels.dh.cpf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(DoubleBufferView source) {
		LastStatus = Kernels.dh.cpc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(anz source) {
		LastStatus = Kernels.dh.cpg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(DoubleBufferView source) {
		LastStatus = Kernels.dh.cpd(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(MatrixView first, MatrixView second) {
		LastStatus = Kernels.bg.bpr(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Two-source operation with a per-channel byte array argument.
	/// </summary>
	public void mta(MatrixView first, MatrixView second, byte[] values) {
		LastStatus = Kernels.fc.dmb(BaseHandle, Offset, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), Stride, values);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the reduction below.
	/// </summary>
	public int mte() {
		int size = 0;
		LastStatus = Kernels.cm.cee(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Reduction into a device byte result, using an internal scratch buffer.
	/// </summary>
	public void mta(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mte());
		LastStatus = Kernels.cm.cee(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (mte() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cm.cee(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtf() {
		int size = 0;
		LastStatus = Kernels.cm.cei(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtb(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtf());
		LastStatus = Kernels.cm.cei(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (mtf() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cm.cei(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtg() {
		int size = 0;
		LastStatus = Kernels.hh.enq(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Reduction that also writes the x and y index where the value was found.
	/// </summary>
	public void mta(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtg());
		LastStatus = Kernels.hh.enq(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (mtg() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hh.enq(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mth() {
		int size = 0;
		LastStatus = Kernels.hh.enu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtb(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mth());
		LastStatus = Kernels.hh.enu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (mth() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hh.enu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mti() {
		int size = 0;
		LastStatus = Kernels.eq.dhr(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtc(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mti());
		LastStatus = Kernels.eq.dhr(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (mti() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.eq.dhr(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtj() {
		int size = 0;
		LastStatus = Kernels.eq.dhv(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtd(NativeArray<byte> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtj());
		LastStatus = Kernels.eq.dhv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(NativeArray<byte> result, NativeArray<byte> buffer) {
		if (mtj() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.eq.dhv(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtk() {
		int size = 0;
		LastStatus = Kernels.dr.cuu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtc(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtk());
		LastStatus = Kernels.dr.cuu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (mtk() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dr.cuu(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtl() {
		int size = 0;
		LastStatus = Kernels.dr.cuy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtd(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtl());
		LastStatus = Kernels.dr.cuy(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(NativeArray<byte> result, NativeArray<int> indexX, NativeArray<int> indexY, NativeArray<byte> buffer) {
		if (mtl() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dr.cuy(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer(), indexX.GetDevicePointer(), indexY.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtm() {
		int size = 0;
		LastStatus = Kernels.go.ecg(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtc(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtm());
		LastStatus = Kernels.go.ecg(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtm() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.go.ecg(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtn() {
		int size = 0;
		LastStatus = Kernels.go.ecc(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtd(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtn());
		LastStatus = Kernels.go.ecc(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtn() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.go.ecc(BaseHandle, Offset, Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtp(MatrixView source) {
		LastStatus = Kernels.hf.enc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// In-place form of the hf operation. The name says nothing about synchronisation.
	/// </summary>
	public void Finish() {
		LastStatus = Kernels.hf.enc(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtq(MatrixView source) {
		LastStatus = Kernels.hf.ene(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void Finish2() {
		LastStatus = Kernels.hf.ene(BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Alpha blend that also takes a per-channel byte array.
	/// </summary>
	public void mta(byte firstAlpha, MatrixView first, byte secondAlpha, MatrixView second, byte[] values, ComputeOptions options) {
		LastStatus = Kernels.fc.dma(BaseHandle, Offset, firstAlpha, first.GetBaseHandle(), first.GetOffset(), secondAlpha, second.GetBaseHandle(), second.GetOffset(), Stride, values, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mto() {
		int size = 0;
		LastStatus = Kernels.cv.cik(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mte(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mto());
		LastStatus = Kernels.cv.cig(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(NativeArray<double> result, NativeArray<byte> buffer) {
		if (mto() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.cv.cig(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtp() {
		int size = 0;
		LastStatus = Kernels.hp.eua(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtf(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtp());
		LastStatus = Kernels.hp.etw(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtp() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hp.etw(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtq() {
		int size = 0;
		LastStatus = Kernels.gr.edz(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtg(NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtq());
		LastStatus = Kernels.gr.edv(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtq() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gr.edv(BaseHandle, Offset, Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Threshold with an explicit comparison operation. It matches the earlier overload with
	/// reordered parameters, and both end in the same native call.
	/// </summary>
	public void mta(MatrixView source, byte[] thresholds, ComparisonOperation operation) {
		LastStatus = Kernels.dn.ctl(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] thresholds, ComparisonOperation operation) {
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
	public void mta(MatrixView source, byte[] thresholds, byte[] values, ComparisonOperation operation) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, thresholds, values, operation);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] thresholds, byte[] values, ComparisonOperation operation) {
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
	public void mta(MatrixView source, byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues) {
		LastStatus = Kernels.dn.ctm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues) {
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
	public int mtr() {
		int size = 0;
		LastStatus = Kernels.ea.czj(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Statistic that compares this view with a source. The caller's scratch buffer is checked
	/// against the required size first.
	/// </summary>
	public void mta(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtr() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ea.czj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtr());
		LastStatus = Kernels.ea.czj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mts() {
		int size = 0;
		LastStatus = Kernels.ea.czq(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtb(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mts() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ea.czq(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mts());
		LastStatus = Kernels.ea.czq(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Four-channel piecewise lookup. Counts are the level lengths, so each values[i] must be at
	/// least as long as levels[i]; unlike the overload with explicit arguments, this is not checked
	/// here.
	/// </summary>
	public void mta(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mtb(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mta(MatrixView source, NativeArray<byte>[] tables, int bitSize) {
		BufferHandle[] tableHandles = new BufferHandle[4] {
			tables[0].GetDevicePointer(),
			tables[1].GetDevicePointer(),
			tables[2].GetDevicePointer(),
			tables[3].GetDevicePointer()
		};
		LastStatus = Kernels.dg.cob(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, tableHandles, bitSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mtd(NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mte(NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mud(MatrixView source) {
		LastStatus = Kernels.co.cep(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Copies the source into this view with a left and top border offset. This view must be large
	/// enough to hold the source plus the border.
	/// </summary>
	public void mtb(MatrixView source, int left, int top) {
		LastStatus = Kernels.cf.bzd(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, int left, int top) {
		LastStatus = Kernels.ee.dax(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, float first, float second) {
		LastStatus = Kernels.fd.dme(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mue(MatrixView source) {
		LastStatus = Kernels.gj.dzr(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muf(MatrixView source) {
		LastStatus = Kernels.gj.dzb(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(Mask mask) {
		LastStatus = Kernels.gh.dxt(BaseHandle, Offset, Stride, mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mug(MatrixView source) {
		LastStatus = Kernels.ek.dcs(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muh(MatrixView source) {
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
	public void mta(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.ekg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.elb(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mui(MatrixView source) {
		LastStatus = Kernels.ck.caf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muj(MatrixView source) {
		LastStatus = Kernels.ck.car(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muk(MatrixView source) {
		LastStatus = Kernels.ck.cbj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mul(MatrixView source) {
		LastStatus = Kernels.ck.cbv(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mum(MatrixView source) {
		LastStatus = Kernels.ck.cch(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mun(MatrixView source) {
		LastStatus = Kernels.ck.cct(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// The MaskSize argument picks the mask size for the fixed filter.
	/// </summary>
	public void mta(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cau(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cbi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cby(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cco(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muo(MatrixView source) {
		LastStatus = Kernels.ck.cdf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the source-versus-this statistic below.
	/// </summary>
	public int mtt() {
		int size = 0;
		LastStatus = Kernels.dv.cvw(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtc(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtt() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cvw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtt());
		LastStatus = Kernels.dv.cvw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtu() {
		int size = 0;
		LastStatus = Kernels.dv.cwu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtd(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtu() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cwm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtu());
		LastStatus = Kernels.dv.cwm(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtv() {
		int size = 0;
		LastStatus = Kernels.dv.cxs(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mte(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtv() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cxc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtv());
		LastStatus = Kernels.dv.cxc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtw() {
		int size = 0;
		LastStatus = Kernels.fu.dsi(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtf(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtw() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dsi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtw());
		LastStatus = Kernels.fu.dsi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtx() {
		int size = 0;
		LastStatus = Kernels.fu.dtg(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtg(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mtx() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dsy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtx());
		LastStatus = Kernels.fu.dsy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mty() {
		int size = 0;
		LastStatus = Kernels.fu.due(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mth(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mty() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dto(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mty());
		LastStatus = Kernels.fu.dto(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtz() {
		int size = 0;
		LastStatus = Kernels.gx.efz(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Image-matching operation whose results go into a separate anz result. It uses this view's
	/// size, the source's row step, and the scratch buffer.
	/// </summary>
	public void mta(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (mtz() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mtz());
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mua() {
		int size = 0;
		LastStatus = Kernels.gx.egt(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtb(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (mua() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.egl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mua());
		LastStatus = Kernels.gx.egl(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mub() {
		int size = 0;
		LastStatus = Kernels.gx.ehn(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtc(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (mub() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.ehb(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mub());
		LastStatus = Kernels.gx.ehb(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muc() {
		int size = 0;
		LastStatus = Kernels.gx.efr(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Scaled-integer form writing into a MatrixView result. scale is passed as is to native code.
	/// </summary>
	public void mta(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (muc() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efr(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muc());
		LastStatus = Kernels.gx.efr(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mud() {
		int size = 0;
		LastStatus = Kernels.gx.egl(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtb(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (mud() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtj(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mud());
		LastStatus = Kernels.gx.efv(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mue() {
		int size = 0;
		LastStatus = Kernels.gx.ehf(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtc(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (mue() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efz(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mue());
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
	public void mta(MatrixView source, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.fo.dqp(NativeHandle4, Stride, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, scaleX, scaleY, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Remap. mapX and mapY give the source coordinates for each destination pixel.
	/// </summary>
	public void mta(MatrixView source, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.gk.eab(NativeHandle4, Stride, Offset, destinationLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), source.GetBaseHandle(), source.GetOffset(), source.GetStride(), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(Tensor source) {
		LastStatus = Kernels.dq.cug(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(DeviceArray2 source) {
		LastStatus = Kernels.dq.cuc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Conversion from anz that clamps to the range minimum to maximum.
	/// </summary>
	public void mta(anz source, float minimum, float maximum) {
		LastStatus = Kernels.dq.cuc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, minimum, maximum);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(DoubleBufferView source) {
		LastStatus = Kernels.dq.cuk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(OperandA source) {
		LastStatus = Kernels.fq.drk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Weighted conversion from a four-element operand using the weights array.
	/// </summary>
	public void mta(OperandA source, float[] weights) {
		LastStatus = Kernels.ge.dws(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, weights);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(OperandA source, float[] weights) {
		LastStatus = Kernels.ge.dwt(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, weights);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(float[,] coefficients) {
		LastStatus = Kernels.gb.dvz(NativeHandle4, Offset, Stride, coefficients);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.dcv(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.ek.ddf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mup(MatrixView source) {
		LastStatus = Kernels.ek.dct(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muq(MatrixView source) {
		LastStatus = Kernels.ek.ddg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Morphology with border handling, using the full buffer through NativeHandle4, Extent and
	/// Pitch.
	/// </summary>
	public void mta(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.ha.elj(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gw.efd(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hy.eww(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hu.evm(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.ha.elk(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gw.efe(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hy.ewx(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hu.evn(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Integer 2-D filter without border flags. divisor scales the result in the same way as mta
	/// above.
	/// </summary>
	public void mtb(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor) {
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
	public void mtd(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gq.ecz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.hi.eor(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, Dimensions2 size, Alignment anchor) {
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
	public void mtb(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.ekh(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor) {
		LastStatus = Kernels.gz.elc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mur(MatrixView source) {
		LastStatus = Kernels.ck.cag(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mus(MatrixView source) {
		LastStatus = Kernels.ck.cas(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mut(MatrixView source) {
		LastStatus = Kernels.ck.cbk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muu(MatrixView source) {
		LastStatus = Kernels.ck.cbw(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muv(MatrixView source) {
		LastStatus = Kernels.ck.cci(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muw(MatrixView source) {
		LastStatus = Kernels.ck.ccu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cav(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cbj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.cbz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, MaskSize maskSize) {
		LastStatus = Kernels.ck.ccp(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mux(MatrixView source) {
		LastStatus = Kernels.ck.cdg(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muf() {
		int size = 0;
		LastStatus = Kernels.hq.eus(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mta(MatrixView source, NativeArray<float> result, NativeArray<byte> buffer) {
		if (muf() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hq.eus(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<float> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muf());
		LastStatus = Kernels.hq.eus(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mug() {
		int size = 0;
		LastStatus = Kernels.de.cna(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mta(NativeArray<int> result, byte[] lower, byte[] upper, NativeArray<byte> buffer) {
		if (mug() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.de.cmx(BaseHandle, Offset, Stride, result.GetDevicePointer(), lower, upper, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(NativeArray<int> result, byte[] lower, byte[] upper) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mug());
		LastStatus = Kernels.de.cmx(BaseHandle, Offset, Stride, result.GetDevicePointer(), lower, upper, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		ArrayLayout2 sourceLayout = new ArrayLayout2(source.GetRegionOrigin(), source.GetStride());
		LastStatus = Kernels.fo.dqq(NativeHandle4, Stride, Offset, destinationLayout, source.GetNativeHandle(), source.GetOffset(), sourceLayout, scaleX, scaleY, shiftX, shiftY, options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
		ArrayLayout2 destinationLayout = new ArrayLayout2(Pitch, Stride);
		LastStatus = Kernels.gk.eac(NativeHandle4, Stride, Offset, destinationLayout, mapX.GetBaseHandle(), mapX.GetOffset(), mapY.GetBaseHandle(), mapY.GetOffset(), source.GetBaseHandle(), source.GetOffset(), source.GetStride(), options);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(Tensor source) {
		LastStatus = Kernels.dq.cuh(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(DeviceArray2 source) {
		LastStatus = Kernels.dq.cud(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(anz source, float minimum, float maximum) {
		LastStatus = Kernels.dq.cud(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, minimum, maximum);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(DoubleBufferView source) {
		LastStatus = Kernels.dq.cul(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mtd(MatrixView source, NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mtb(MatrixView source, NativeArray<byte>[] tables, int bitSize) {
		BufferHandle[] tableHandles = new BufferHandle[3] {
			tables[0].GetDevicePointer(),
			tables[1].GetDevicePointer(),
			tables[2].GetDevicePointer()
		};
		LastStatus = Kernels.dg.coc(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, tableHandles, bitSize);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mtg(NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void mth(NativeArray<int>[] values, NativeArray<int>[] levels) {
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
	public void muy(MatrixView source) {
		LastStatus = Kernels.gj.dzv(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void muz(MatrixView source) {
		LastStatus = Kernels.gj.dzf(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(Mask mask) {
		LastStatus = Kernels.gh.dxu(BaseHandle, Offset, Stride, mask);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, int left, int top) {
		LastStatus = Kernels.cf.bze(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, int left, int top) {
		LastStatus = Kernels.ee.day(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), left, top);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, float first, float second) {
		LastStatus = Kernels.fd.dmf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public static void mta(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options) {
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
	public static void mta(OperandA src0, OperandA src1, OperandA src2, OperandA src3, OperandA dst0, OperandA dst1, OperandA dst2, OperandA dst3, OperandHandle mapX, OperandHandle mapY, ExecutionOptions options) {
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
	public int muh() {
		int size = 0;
		LastStatus = Kernels.dv.cwa(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mti(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (muh() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cvs(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muh());
		LastStatus = Kernels.dv.cvs(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mui() {
		int size = 0;
		LastStatus = Kernels.dv.cwy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtj(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mui() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cwi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtj(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mui());
		LastStatus = Kernels.dv.cwi(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muj() {
		int size = 0;
		LastStatus = Kernels.dv.cxw(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtk(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (muj() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.dv.cwy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muj());
		LastStatus = Kernels.dv.cwy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muk() {
		int size = 0;
		LastStatus = Kernels.fu.dsm(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtl(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (muk() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dse(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muk());
		LastStatus = Kernels.fu.dse(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mul() {
		int size = 0;
		LastStatus = Kernels.fu.dtk(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtm(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mul() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dsu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtm(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mul());
		LastStatus = Kernels.fu.dsu(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mum() {
		int size = 0;
		LastStatus = Kernels.fu.dui(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtn(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mum() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.fu.dtk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mum());
		LastStatus = Kernels.fu.dtk(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mun() {
		int size = 0;
		LastStatus = Kernels.gx.ega(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtd(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (mun() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtj(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mun());
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muo() {
		int size = 0;
		LastStatus = Kernels.gx.egu(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mte(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (muo() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.egm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muo());
		LastStatus = Kernels.gx.egm(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mup() {
		int size = 0;
		LastStatus = Kernels.gx.eho(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtf(MatrixView source, anz result, NativeArray<byte> buffer) {
		if (mup() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.ehc(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(MatrixView source, anz result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mup());
		LastStatus = Kernels.gx.ehc(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muq() {
		int size = 0;
		LastStatus = Kernels.gx.efs(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtd(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (muq() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efs(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtr(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muq());
		LastStatus = Kernels.gx.efs(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mur() {
		int size = 0;
		LastStatus = Kernels.gx.egm(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mte(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (mur() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mts(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mur());
		LastStatus = Kernels.gx.efw(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mus() {
		int size = 0;
		LastStatus = Kernels.gx.ehg(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtf(MatrixView source, MatrixView result, int scale, NativeArray<byte> buffer) {
		if (mus() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.gx.ega(BaseHandle, Offset, Stride, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), result.GetNativeHandle(), result.GetOffset(), scale, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtt(MatrixView source, MatrixView result, int scale) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mus());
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
	public void mta(MatrixView source, NativeArray<int> result, int[] levels0, int[] levels1, int[] levels2, int[] counts) {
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
	public void mtb(MatrixView source, NativeArray<int> result, int[] levels0, int[] levels1, int[] levels2, int[] counts) {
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
	public void mta(NativeArray<int> result, int[] levels0, int[] levels1, int[] levels2, int[] counts) {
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
	public void mta(anz source, int first, int second) {
		LastStatus = Kernels.hj.eph(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(anz source, int first, int second) {
		LastStatus = Kernels.hj.epf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, first, second);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ei.dcf(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.cqy(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.crt(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<int> kernel, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags) {
		LastStatus = Kernels.ei.dcg(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, divisor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.cqz(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(Tensor source, NativeArray<float> kernel, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.di.cru(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.hs.euz(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.fi.doc(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, Flags2 flags) {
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
	public void mtg(MatrixView source, Dimensions2 size, Alignment anchor) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mta(size));
		LastStatus = Kernels.hv.evy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer) {
		if (this.mta(size) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hv.evy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Returns the native uint size cast to int. A size above int.MaxValue would come out negative.
	/// </summary>
	public int mta(Dimensions2 size) {
		uint bufferSize = 0u;
		LastStatus = Kernels.hv.evy(Stride, size, ref bufferSize);
		NativeException3.ThrowOnError(LastStatus, this);
		return (int)bufferSize;
	}
	public void mth(MatrixView source, Dimensions2 size, Alignment anchor) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.mtb(size));
		LastStatus = Kernels.hv.evz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer) {
		if (this.mtb(size) > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.hv.evz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mtb(Dimensions2 size) {
		uint bufferSize = 0u;
		LastStatus = Kernels.hv.evz(Stride, size, ref bufferSize);
		NativeException3.ThrowOnError(LastStatus, this);
		return (int)bufferSize;
	}
	/// <summary>
	/// Calls mut() for the size before mut is declared. This is fine in C#, where member order does
	/// not matter.
	/// </summary>
	public void mto(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)mut());
		LastStatus = Kernels.Multiplication.cgz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mto(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (mut() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Multiplication.cgz(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int mut() {
		int size = 0;
		LastStatus = Kernels.Multiplication.cgz(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtp(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muu());
		LastStatus = Kernels.Accumulation.bvy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtp(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (muu() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Accumulation.bvy(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muu() {
		int size = 0;
		LastStatus = Kernels.Accumulation.bvy(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtq(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muv());
		LastStatus = Kernels.Scaling.ert(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtq(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (muv() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Scaling.ert(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muv() {
		int size = 0;
		LastStatus = Kernels.Scaling.ert(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mtr(MatrixView source, NativeArray<double> result) {
		NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)muw());
		LastStatus = Kernels.Factorization.dkj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		buffer.Dispose();
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtr(MatrixView source, NativeArray<double> result, NativeArray<byte> buffer) {
		if (muw() > buffer.GetLength()) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.Factorization.dkj(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public int muw() {
		int size = 0;
		LastStatus = Kernels.Factorization.dkj(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public void mta(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.he.emn(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, MaskSize maskSize, Flags2 flags) {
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
	public void mta(anz source, int first, int second, Flags2 flags) {
		LastStatus = Kernels.hj.epg(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, first, second, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(anz source, int first, int second, Flags2 flags) {
		LastStatus = Kernels.hj.epp(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, first, second, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gq.ecy(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.gq.ecz(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eoq(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eoa(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eor(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, Dimensions2 size, Alignment anchor, Flags2 flags) {
		LastStatus = Kernels.hi.eob(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mti(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.caf(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtj(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cag(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtk(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.car(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtl(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cas(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtm(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbd(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtn(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbe(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mto(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbp(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtp(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.cbq(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.caf(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cag(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cat(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtf(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cau(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtg(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cbj(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mth(MatrixView source, MaskSize maskSize, Flags2 flags) {
		LastStatus = Kernels.ck.cbk(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, maskSize, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtq(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.ccb(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtr(MatrixView source, Flags2 flags) {
		LastStatus = Kernels.ck.ccc(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for edge detection. It depends on the thresholds passed in and not on the
	/// region size.
	/// </summary>
	public int mta(float lowThreshold, float highThreshold) {
		int size = 0;
		LastStatus = Kernels.ck.caf(lowThreshold, highThreshold, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	public int mtb(float lowThreshold, float highThreshold) {
		int size = 0;
		LastStatus = Kernels.ck.cag(lowThreshold, highThreshold, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Edge detection with a caller buffer. The size check compares in the opposite order to the
	/// other methods but enforces the same rule.
	/// </summary>
	public void mta(MatrixView source, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, NativeArray<byte> buffer) {
		if (buffer.GetLength() < this.mta(lowThreshold, highThreshold)) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ck.caf(NativeHandle4, Offset, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, lowThreshold, highThreshold, first, second, flags, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, NativeArray<byte> buffer) {
		if (buffer.GetLength() < this.mtb(lowThreshold, highThreshold)) {
			throw new NativeException3(StringTable.hif(751342369));
		}
		LastStatus = Kernels.ck.cag(NativeHandle4, Offset, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, lowThreshold, highThreshold, first, second, flags, buffer.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<float> kernel) {
		LastStatus = Kernels.ck.caf(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mta(MatrixView source, NativeArray<float> kernel, Flags2 flags) {
		LastStatus = Kernels.he.emn(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<float> kernel) {
		LastStatus = Kernels.ck.cag(BaseHandle, Offset, source.GetBaseHandle(), source.GetOffset(), Stride, (int)kernel.GetLength(), kernel.GetDevicePointer());
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<float> kernel, Flags2 flags) {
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
	public void mta(MatrixView source, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags) {
		LastStatus = Kernels.dj.csa(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, values, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags) {
		LastStatus = Kernels.dj.csb(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, size, anchor, values, flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	/// <summary>
	/// Scratch size for the dd family. The overloads below take the buffer from the caller without
	/// checking its size against this value.
	/// </summary>
	public int mux() {
		int size = 0;
		LastStatus = Kernels.dd.clk(Stride, ref size);
		NativeException3.ThrowOnError(LastStatus, this);
		return size;
	}
	/// <summary>
	/// Border-aware morphology with caller scratch space. The buffer size is not checked before the
	/// native call.
	/// </summary>
	public void mta(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.clk(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtb(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cls(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtc(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cma(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mtd(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cmi(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
	public void mte(MatrixView source, NativeArray<byte> kernel, Dimensions2 size, Alignment anchor, NativeArray<byte> buffer, Flags2 flags) {
		LastStatus = Kernels.dd.cmq(NativeHandle4, Offset, Extent, Pitch, source.GetBaseHandle(), source.GetOffset(), Stride, kernel.GetDevicePointer(), size, anchor, buffer.GetDevicePointer(), flags);
		NativeException3.ThrowOnError(LastStatus, this);
	}
}
