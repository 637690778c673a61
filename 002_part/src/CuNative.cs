/*
 * Wraps native two-dimensional buffers of ComplexDouble elements and sends them to native kernels
 * under SignalInterop.Kernels. Every FftPlan execute method passes this plan's BaseHandle, Offset
 * and Stride, together with another plan's handle and offset or a managed ComplexDouble array.
 * Each one stores the returned status in LastStatus and hands it to
 * NativeException3.ThrowIfFailed. Methods that need scratch memory first ask a matching
 * Get...WorkSize method for a byte count, then either allocate a temporary NativeArray of that
 * size or check a caller-supplied one against it. BufferDescriptor is a marshaled record whose
 * static Submit sends a whole native array of them in one call. ExecutionHeader and ComplexFloat
 * are plain data shapes.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout keeps the fields in declaration order in the marshaled struct, so reordering
/// or inserting fields changes what the native side reads.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct BufferDescriptor
{
	/// <summary>
	/// Passes the native array's raw pointer and its element count, cast to uint, in a single call.
	/// The null second argument means a failure status throws with no owning object attached.
	/// </summary>
	public static void Submit(NativeArray<BufferDescriptor> descriptors)
	{
		NativeException3.ThrowIfFailed(SignalInterop.Kernels.BatchTransform.Submit(descriptors.GetPointer(), (uint)descriptors.GetSize()), null);
	}

	public BufferHandle Source;

	public int SourceStride;

	public BufferHandle Target;

	public int TargetStride;

	public BufferHandle Context;

	/// <summary>
	/// ByValArray with SizeConst 6 makes this an inline block of six doubles, so it fixes the tail
	/// of the struct's native size.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
	private double[] Reserved;
}

/// <summary>
/// Sequential layout keeps Width, Height and the two pointers in declaration order when the record
/// is marshaled.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal sealed class ExecutionHeader : NativeRecordBase
{
	public int Width;

	public int Height;

	public IntPtr Buffer;

	public IntPtr Workspace;
}

/// <summary>
/// Extent and Stride are always set to the same width and height, so the buffer is treated as
/// tightly packed rows. ElementStride is the marshaled size of one ComplexDouble.
/// </summary>
internal sealed class FftPlan : MatrixBase
{
	/// <summary>
	/// Allocates a new native buffer of width by height. If allocation returns a zero handle, the
	/// constructor throws before BaseHandle is assigned.
	/// </summary>
	public FftPlan(int width, int height)
	{
		this.Extent.Width = width;
		this.Extent.Height = height;
		this.Stride.Width = width;
		this.Stride.Height = height;
		this.ElementCount = 4;
		this.IsReadOnly = true;
		this.ElementStride = Marshal.SizeOf(typeof(ComplexDouble));
		// Offset is passed by ref, so the allocator writes the starting offset back into this
		// plan.
		this.NativeHandle4 = SignalInterop.Kernels.Builder.Allocate(width, height, ref this.Offset);
		// A zero handle is the only failure signal checked here, and it turns into a
		// NativeException3 carrying a message from StringTable.
		if (this.NativeHandle4.Handle == (NativeSize)0)
		{
			throw new NativeException3(StringTable.Get(751342243), null);
		}
		// Every execute method reads BaseHandle, not NativeHandle4, so both must point at the same
		// buffer.
		this.BaseHandle = this.NativeHandle4;
	}

	/// <summary>
	/// Adopts an existing handle and offset instead of allocating. Both handle fields are set
	/// first, and readOnly controls IsReadOnly.
	/// </summary>
	public FftPlan(BufferHandle handle, int width, int height, int offset, bool readOnly)
	{
		this.NativeHandle4 = handle;
		this.BaseHandle = this.NativeHandle4;
		this.Extent.Width = width;
		this.Extent.Height = height;
		this.Stride.Width = width;
		this.Stride.Height = height;
		this.Offset = offset;
		this.ElementCount = 4;
		this.IsReadOnly = readOnly;
		this.ElementStride = Marshal.SizeOf(typeof(ComplexDouble));
	}

	/// <summary>
	/// Same as the full wrapping constructor with readOnly fixed to false.
	/// </summary>
	public FftPlan(BufferHandle handle, int width, int height, int offset) : this(handle, width, height, offset, false)
	{
	}

	/// <summary>
	/// Views another matrix's buffer at that matrix's size and offset. The new plan is always
	/// writable, whatever the source's IsReadOnly setting.
	/// </summary>
	public FftPlan(MatrixBase source) : this(source.GetNativeHandle(), source.GetWidth(), source.GetHeight(), source.GetOffset(), false)
	{
	}

	public FftPlan(Dimensions2 size) : this(size.Width, size.Height)
	{
	}

	public FftPlan(BufferHandle handle, Dimensions2 size, int offset, bool readOnly) : this(handle, size.Width, size.Height, offset, readOnly)
	{
	}

	public FftPlan(BufferHandle handle, Dimensions2 size, int offset) : this(handle, size.Width, size.Height, offset)
	{
	}

	/// <summary>
	/// The finalizer calls Dispose with false, the dispose-pattern flag meaning cleanup runs from
	/// finalization rather than from an explicit Dispose call.
	/// </summary>
	~FftPlan()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Elementwise kernels take this plan's handle and offset first and the source second.
	/// this.Stride is the only size passed, so the source is assumed to share this plan's
	/// dimensions.
	/// </summary>
	public void ExecuteForward(FftPlan source)
	{
		this.LastStatus = SignalInterop.Kernels.Elementwise.Forward(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Mirrors the elementwise forward call with the Inverse entry point and the same argument
	/// order.
	/// </summary>
	public void ExecuteInverse(FftPlan source)
	{
		this.LastStatus = SignalInterop.Kernels.Elementwise.Inverse(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The managed array comes first here, followed by this plan's handle, offset and stride.
	/// </summary>
	public void ExecuteForward(ComplexDouble[] values)
	{
		this.LastStatus = SignalInterop.Kernels.Decomposition.Forward(values, this.BaseHandle, this.Offset, this.Stride);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverse(ComplexDouble[] values)
	{
		this.LastStatus = SignalInterop.Kernels.Decomposition.Inverse(values, this.BaseHandle, this.Offset, this.Stride);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Three-operand form: this plan, then source, then destination, each as a handle and offset,
	/// then this plan's Stride and the caller's flags. The failure status is reported against this
	/// plan.
	/// </summary>
	public void ExecuteForward(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexTransform.Forward(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Two-operand form: the source goes first and this plan second, the reverse of the
	/// three-operand overload. Keep this order when adding variants, since swapping it swaps input
	/// and output.
	/// </summary>
	public void ExecuteForward(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexTransform.Forward(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The managed factors array sits between this plan and the destination, with the same trailing
	/// Stride and flags as the plan-based form.
	/// </summary>
	public void ExecuteForward(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexArrayTransform.Forward(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The factors array goes first and this plan second, matching the two-operand plan overload.
	/// </summary>
	public void ExecuteForward(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexArrayTransform.Forward(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Inverse versions repeat the four forward patterns exactly, changing only the kernel entry
	/// point.
	/// </summary>
	public void ExecuteInverse(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexTransform.Inverse(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverse(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexTransform.Inverse(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverse(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexArrayTransform.Inverse(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverse(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.ComplexArrayTransform.Inverse(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The Real family (RealTransform and RealArrayTransform) uses the same four argument layouts
	/// as the ComplexTransform methods above.
	/// </summary>
	public void ExecuteForwardReal(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealTransform.Forward(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardReal(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealTransform.Forward(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardReal(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealArrayTransform.Forward(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardReal(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealArrayTransform.Forward(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseReal(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealTransform.Inverse(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseReal(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealTransform.Inverse(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseReal(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealArrayTransform.Inverse(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseReal(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.RealArrayTransform.Inverse(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The Double family copies the same four layouts onto DoubleTransform and
	/// DoubleArrayTransform.
	/// </summary>
	public void ExecuteForwardDouble(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleTransform.Forward(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardDouble(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleTransform.Forward(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardDouble(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleArrayTransform.Forward(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardDouble(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleArrayTransform.Forward(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseDouble(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleTransform.Inverse(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseDouble(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleTransform.Inverse(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseDouble(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleArrayTransform.Inverse(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseDouble(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.DoubleArrayTransform.Inverse(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The Strided family copies the same four layouts onto StridedTransform and
	/// StridedArrayTransform.
	/// </summary>
	public void ExecuteForwardStrided(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedTransform.Forward(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardStrided(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedTransform.Forward(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardStrided(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedArrayTransform.Forward(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteForwardStrided(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedArrayTransform.Forward(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseStrided(FftPlan source, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedTransform.Inverse(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseStrided(FftPlan source, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedTransform.Inverse(source.GetBaseHandle(), source.GetOffset(), this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseStrided(ComplexDouble[] factors, FftPlan destination, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedArrayTransform.Inverse(this.BaseHandle, this.Offset, factors, destination.GetBaseHandle(), destination.GetOffset(), this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	public void ExecuteInverseStrided(ComplexDouble[] factors, int flags)
	{
		this.LastStatus = SignalInterop.Kernels.StridedArrayTransform.Inverse(factors, this.BaseHandle, this.Offset, this.Stride, flags);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Queries the workspace size, allocates that many bytes, runs the kernel, and disposes the
	/// buffer before checking the status, so a failure status does not leave the temporary
	/// allocation alive.
	/// </summary>
	public void ExecuteForward(FftPlan source, NativeArray<double> scale)
	{
		NativeArray<byte> workspace = new NativeArray<byte>((NativeSize)this.GetForwardWorkSize());
		// Argument order is this plan, source, Stride, scale pointer, then workspace pointer.
		this.LastStatus = SignalInterop.Kernels.Multiplication.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		workspace.Dispose();
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The caller-supplied workspace must hold at least GetForwardWorkSize bytes. For example, a
	/// query result of 4096 against a 2048-byte workspace throws before any kernel runs. This
	/// method never disposes the workspace, so the caller keeps ownership and can reuse it.
	/// </summary>
	public void ExecuteForward(FftPlan source, NativeArray<double> scale, NativeArray<byte> workspace)
	{
		if (this.GetForwardWorkSize() > workspace.GetSize())
		{
			throw new NativeException3(StringTable.Get(751342369));
		}
		this.LastStatus = SignalInterop.Kernels.Multiplication.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The size query is an overload of Multiplication.Execute that takes only Stride and writes
	/// the byte count through ref. Because it is called on every checked execution, each call costs
	/// one extra native round trip.
	/// </summary>
	public int GetForwardWorkSize()
	{
		int result = 0;
		this.LastStatus = SignalInterop.Kernels.Multiplication.Execute(this.Stride, ref result);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
		return result;
	}

	/// <summary>
	/// Same allocate, run, dispose, then check sequence as the forward variant, but sized by
	/// GetInverseWorkSize and run through Accumulation.
	/// </summary>
	public void ExecuteInverse(FftPlan source, NativeArray<double> scale)
	{
		NativeArray<byte> workspace = new NativeArray<byte>((NativeSize)this.GetInverseWorkSize());
		this.LastStatus = SignalInterop.Kernels.Accumulation.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		workspace.Dispose();
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Needs at least GetInverseWorkSize bytes. The workspace stays owned by the caller.
	/// </summary>
	public void ExecuteInverse(FftPlan source, NativeArray<double> scale, NativeArray<byte> workspace)
	{
		if (this.GetInverseWorkSize() > workspace.GetSize())
		{
			throw new NativeException3(StringTable.Get(751342369));
		}
		this.LastStatus = SignalInterop.Kernels.Accumulation.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// The size-only overload of Accumulation.Execute reports the required byte count through ref.
	/// A failing status throws instead of returning.
	/// </summary>
	public int GetInverseWorkSize()
	{
		int result = 0;
		this.LastStatus = SignalInterop.Kernels.Accumulation.Execute(this.Stride, ref result);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
		return result;
	}

	/// <summary>
	/// Scaling kernel with a temporary workspace sized by GetForwardRealWorkSize. The workspace is
	/// freed before the status check.
	/// </summary>
	public void ExecuteForwardReal(FftPlan source, NativeArray<double> scale)
	{
		NativeArray<byte> workspace = new NativeArray<byte>((NativeSize)this.GetForwardRealWorkSize());
		this.LastStatus = SignalInterop.Kernels.Scaling.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		workspace.Dispose();
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Rejects a workspace smaller than GetForwardRealWorkSize before calling Scaling.
	/// </summary>
	public void ExecuteForwardReal(FftPlan source, NativeArray<double> scale, NativeArray<byte> workspace)
	{
		if (this.GetForwardRealWorkSize() > workspace.GetSize())
		{
			throw new NativeException3(StringTable.Get(751342369));
		}
		this.LastStatus = SignalInterop.Kernels.Scaling.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Takes the byte count from the Stride-only overload of Scaling.Execute.
	/// </summary>
	public int GetForwardRealWorkSize()
	{
		int result = 0;
		this.LastStatus = SignalInterop.Kernels.Scaling.Execute(this.Stride, ref result);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
		return result;
	}

	/// <summary>
	/// Factorization kernel with a temporary workspace sized by GetInverseRealWorkSize. The
	/// workspace is freed before the status check.
	/// </summary>
	public void ExecuteInverseReal(FftPlan source, NativeArray<double> scale)
	{
		NativeArray<byte> workspace = new NativeArray<byte>((NativeSize)this.GetInverseRealWorkSize());
		this.LastStatus = SignalInterop.Kernels.Factorization.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		workspace.Dispose();
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Rejects a workspace smaller than GetInverseRealWorkSize. The buffer passed in is not
	/// disposed here.
	/// </summary>
	public void ExecuteInverseReal(FftPlan source, NativeArray<double> scale, NativeArray<byte> workspace)
	{
		if (this.GetInverseRealWorkSize() > workspace.GetSize())
		{
			throw new NativeException3(StringTable.Get(751342369));
		}
		this.LastStatus = SignalInterop.Kernels.Factorization.Execute(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, scale.GetPointer(), workspace.GetPointer());
		NativeException3.ThrowIfFailed(this.LastStatus, this);
	}

	/// <summary>
	/// Takes the byte count from the Stride-only overload of Factorization.Execute. Each query also
	/// overwrites LastStatus.
	/// </summary>
	public int GetInverseRealWorkSize()
	{
		int result = 0;
		this.LastStatus = SignalInterop.Kernels.Factorization.Execute(this.Stride, ref result);
		NativeException3.ThrowIfFailed(this.LastStatus, this);
		return result;
	}
}

/// <summary>
/// Holds a real part and an imaginary part as two private floats, settable only through the
/// constructor.
/// </summary>
internal struct ComplexFloat
{
	public ComplexFloat(float real, float imaginary)
	{
		this.Real = real;
		this.Imaginary = imaginary;
	}

	public override string ToString()
	{
		// Formats with a pattern from StringTable, passing Real as argument 0 and Imaginary as
		// argument 1. CurrentCulture makes number formatting follow the calling thread's culture.
		return string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.Get(751343280), this.Real, this.Imaginary);
	}

	private float Real;

	private float Imaginary;
}
