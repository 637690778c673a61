/*
 * Wraps one native session handle and exposes NativeMethods2 routines as overloaded C# methods.
 * Each constructor creates the handle, and every other call passes it first, stores the returned
 * status in lastStatus and throws NativeException2 when that status is nonzero. Most operation
 * families come in float, double, Vector2D and ComplexNumber forms, and most in two kinds: host
 * scalars passed by reference to a shared entry-point name, or scalars held in a NativeArray whose
 * device pointer goes to a type-prefixed entry point. ApplyAlt holds overloads whose parameter
 * lists would clash with an Apply overload. The Query methods return sizes for the caller-supplied
 * workspace of the Gemvi-family calls, and one ShapeInfo links the analysis calls, the solve calls
 * and QueryShape.
 */
using System;



sealed partial class NativeSession3 : IDisposable
{
	/// <summary>
	/// Session handle that NativeMethods2.Create fills in. Every native call receives it as its
	/// first argument, and only Create receives it by reference.
	/// </summary>
	NativeHandle handle;
	NativeHandle NativeHandle => handle;
	/// <summary>
	/// Status code of the most recent native call, including Destroy. Every wrapper overwrites it
	/// before deciding whether to throw, so it only ever describes the last call. Zero is treated
	/// as success throughout the class.
	/// </summary>
	NativeStatus lastStatus;
	/// <summary>
	/// Set once Destroy has been called, so a second Dispose does not pass the same handle to
	/// Destroy again.
	/// </summary>
	bool disposed;
	/// <summary>
	/// Creates a session with the native layer's starting settings. On a nonzero status the
	/// exception carries that status and the caller gets no object.
	/// </summary>
	public NativeSession3()
	{
		handle = new NativeHandle();
		// Create takes handle by reference so it can write the new session into the field. The
		// status is stored before the check, so lastStatus holds it even when the constructor
		// throws.
		lastStatus = NativeMethods2.Create(ref handle);
		
		// Zero means success. Any other value is wrapped unchanged in NativeException2, and the
		// same check recurs after every native call in the class.
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Same creation as the parameterless constructor, then passes config to SetConfig. If either
	/// native call fails, the constructor throws NativeException2 carrying that call's status.
	/// </summary>
	public NativeSession3(Handle config)
	{
		handle = new NativeHandle();
		lastStatus = NativeMethods2.Create(ref handle);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		// Runs only after Create returned zero, so SetStream receives a handle that Create
		// reported as created.
		SetConfig(config);
	}

	~NativeSession3()
	{
		ReleaseResources(false);
	}

	/// <summary>
	/// Destroys the native session on the first call. Later calls find disposed set and do nothing.
	/// </summary>
	public void Dispose()
	{
		ReleaseResources(true);
		// Stops the runtime from running the finalizer for this object, because the explicit path
		// has already released the handle.
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Shared release path for Dispose (disposing true) and the finalizer (disposing false). Only
	/// the disposing path calls into the native layer.
	/// </summary>
	protected void ReleaseResources(bool disposing)
	{
		// Both conditions are needed. disposing false, the finalizer path, skips native work, and
		// disposed stops a repeated Dispose from destroying the handle twice.
		if (disposing && !disposed)
		{
			// Destroy's status goes into lastStatus but is never compared with zero, so Dispose
			// never throws NativeException2.
			lastStatus = NativeMethods2.Destroy(handle);
			// Set whatever Destroy returned, so a later Dispose does not call Destroy again even
			// if the first attempt reported a nonzero status.
			disposed = true;
		}
	}

	/// <summary>
	/// Passes config to NativeMethods2.SetStream for this session and throws NativeException2 on a
	/// nonzero status. GetConfig reads the value back through GetStream.
	/// </summary>
	public void SetConfig(Handle config)
	{
		lastStatus = NativeMethods2.SetStream(handle, config);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Returns the Handle that GetStream writes into a fresh local. On failure the exception is
	/// thrown and no handle is returned.
	/// </summary>
	public Handle GetConfig()
	{
		Handle config = new Handle();
		// config is passed by reference so the native call can write the session's current value
		// into it.
		lastStatus = NativeMethods2.GetStream(handle, ref config);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		return config;
	}

	/// <summary>
	/// Reads the session's version as one integer and splits it into the two components of a
	/// System.Version.
	/// </summary>
	public Version GetVersion()
	{
		int version = 0;
		lastStatus = NativeMethods2.GetVersion(handle, ref version);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		// Uses integer division and remainder: major is version / 1000 and minor is version % 100.
		// For example, 11030 gives 11 and 30, and 9020 gives 9 and 20. System.Version throws
		// ArgumentOutOfRangeException for a negative component, which a negative native value
		// would produce.
		return new Version(version / 1000, version % 100);
	}

	/// <summary>
	/// Returns the SessionFlags value written by the native GetPointerMode call. The local starts
	/// at 0 because it must be assigned before it is passed by reference.
	/// </summary>
	public SessionFlags GetFlags()
	{
		SessionFlags flags = 0;
		lastStatus = NativeMethods2.GetPointerMode(handle, ref flags);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		return flags;
	}

	/// <summary>
	/// Passes flags to the native SetPointerMode call. GetFlags reads the setting back through the
	/// matching GetPointerMode.
	/// </summary>
	public void SetFlags(SessionFlags flags)
	{
		lastStatus = NativeMethods2.SetPointerMode(handle, flags);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Reads a count and two integer buffers for the given ShapeInfo and hands the buffers back
	/// wrapped as NativeArray&lt;int&gt;.
	/// </summary>
	public void QueryShape(ShapeInfo shape, out int count, out NativeArray<int> offsets, out NativeArray<int> indices)
	{
		// count is zeroed because the native call takes it by reference, which requires an
		// assigned value. offsets and indices are assigned only after a successful call; if the
		// method throws, the caller never reads them.
		count = 0;
		BufferHandle offsetsBuffer = new BufferHandle();
		BufferHandle indicesBuffer = new BufferHandle();
		// Both BufferHandle locals start empty. The native call fills them and count together,
		// using the handle behind shape.
		lastStatus = NativeMethods2.GetLevelInfo(handle, shape.GetHandle(), ref count, ref offsetsBuffer, ref indicesBuffer);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		// Each returned NativeArray wraps a buffer handle that came from the native call rather
		// than one allocated here, and both are constructed with false as the second argument.
		offsets = new NativeArray<int>(offsetsBuffer, false);
		indices = new NativeArray<int>(indicesBuffer, false);
	}

	/// <summary>
	/// Host-scalar form. alpha is a plain value passed by reference to the shared Axpyi entry
	/// point, which accepts each element type. The double, Vector2D and ComplexNumber overloads
	/// below have the same shape.
	/// </summary>
	public void Apply(float alpha, NativeArray<float> values, NativeArray<int> indices, NativeArray<float> target, ExecOptions options)
	{
		// The element count comes from indices, not values. For example, a 5-element indices sends
		// 5, and values is passed only by pointer without its length being checked here. The
		// length is narrowed to int with an explicit cast. ref alpha points at this method's own
		// copy of the argument, so nothing written there reaches the caller.
		lastStatus = NativeMethods2.Axpyi(handle, (int)indices.GetLength(), ref alpha, values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(double alpha, NativeArray<double> values, NativeArray<int> indices, NativeArray<double> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Axpyi(handle, (int)indices.GetLength(), ref alpha, values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(Vector2D alpha, NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Axpyi(handle, (int)indices.GetLength(), ref alpha, values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ComplexNumber alpha, NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Axpyi(handle, (int)indices.GetLength(), ref alpha, values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Device-scalar form. alpha sits in a NativeArray, and only its device pointer goes to the
	/// float-specific Saxpyi; the following overloads call Daxpyi, Caxpyi and Zaxpyi. The compiler
	/// picks between this and the host form by whether alpha is a plain value or a NativeArray.
	/// </summary>
	public void Apply(NativeArray<float> alpha, NativeArray<float> values, NativeArray<int> indices, NativeArray<float> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Saxpyi(handle, (int)indices.GetLength(), alpha.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<double> alpha, NativeArray<double> values, NativeArray<int> indices, NativeArray<double> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Daxpyi(handle, (int)indices.GetLength(), alpha.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<Vector2D> alpha, NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Caxpyi(handle, (int)indices.GetLength(), alpha.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<ComplexNumber> alpha, NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Zaxpyi(handle, (int)indices.GetLength(), alpha.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Doti overloads with a host result. The caller's own variable is passed by reference, so
	/// whatever the native call writes lands directly in it. C# requires that variable to be
	/// assigned before the call.
	/// </summary>
	public void Apply(NativeArray<float> values, NativeArray<int> indices, NativeArray<float> source, ref float result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Doti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), ref result, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<double> values, NativeArray<int> indices, NativeArray<double> source, ref double result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Doti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), ref result, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> source, ref Vector2D result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Doti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), ref result, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> source, ref ComplexNumber result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Doti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), ref result, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Array-result form. result is a NativeArray whose device pointer goes to Sdoti, Ddoti, Cdoti
	/// or Zdoti, so the native call receives a device address for the result instead of a host
	/// reference.
	/// </summary>
	public void Apply(NativeArray<float> values, NativeArray<int> indices, NativeArray<float> source, NativeArray<float> result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Sdoti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), result.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<double> values, NativeArray<int> indices, NativeArray<double> source, NativeArray<double> result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Ddoti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), result.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> source, NativeArray<Vector2D> result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Cdoti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), result.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> source, NativeArray<ComplexNumber> result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Zdoti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), result.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// These parameter lists are identical to the Doti Apply overloads above. The Alt name is what
	/// sends the same arguments to Dotci, or to Cdotci and Zdotci in the array-result forms. Only
	/// Vector2D and ComplexNumber element types have this family.
	/// </summary>
	public void ApplyAlt(NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> source, ref Vector2D result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Dotci(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), ref result, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> source, ref ComplexNumber result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Dotci(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), ref result, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> source, NativeArray<Vector2D> result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Cdotci(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), result.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> source, NativeArray<ComplexNumber> result, ExecOptions options)
	{
		lastStatus = NativeMethods2.Zdotci(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), source.GetDevicePointer(), result.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Gather-family overloads (Sgthr, Dgthr, Cgthr, Zgthr) take source, values, indices in that
	/// order. The scatter overloads further down take values, indices, target, so the two families
	/// differ only by where the int array sits. For example, Apply(a, b, idx, opt) calls Sgthr,
	/// while Apply(a, idx, b, opt) calls Ssctr.
	/// </summary>
	public void Apply(NativeArray<float> source, NativeArray<float> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Sgthr(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<double> source, NativeArray<double> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Dgthr(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<Vector2D> source, NativeArray<Vector2D> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Cgthr(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<ComplexNumber> source, NativeArray<ComplexNumber> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Zgthr(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// The signature matches the gather Apply overloads exactly. Only the Alt name routes the call
	/// to Sgthrz, Dgthrz, Cgthrz or Zgthrz.
	/// </summary>
	public void ApplyAlt(NativeArray<float> source, NativeArray<float> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Sgthrz(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(NativeArray<double> source, NativeArray<double> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Dgthrz(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(NativeArray<Vector2D> source, NativeArray<Vector2D> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Cgthrz(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(NativeArray<ComplexNumber> source, NativeArray<ComplexNumber> values, NativeArray<int> indices, ExecOptions options)
	{
		lastStatus = NativeMethods2.Zgthrz(handle, (int)indices.GetLength(), source.GetDevicePointer(), values.GetDevicePointer(), indices.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Scatter overloads, chosen when indices is the second argument. The count again comes from
	/// indices. These four-argument forms differ from the device-alpha Saxpyi group only by lacking
	/// the leading alpha array, so the argument count picks between them.
	/// </summary>
	public void Apply(NativeArray<float> values, NativeArray<int> indices, NativeArray<float> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Ssctr(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<double> values, NativeArray<int> indices, NativeArray<double> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Dsctr(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Csctr(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> target, ExecOptions options)
	{
		lastStatus = NativeMethods2.Zsctr(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Host cosine and sine are passed by reference to the shared Roti entry point. Like alpha
	/// elsewhere, they are this method's parameter copies, so any native write to them is not seen
	/// by the caller. Only float and double forms exist for this family.
	/// </summary>
	public void Apply(NativeArray<float> values, NativeArray<int> indices, NativeArray<float> target, float cosine, float sine, ExecOptions options)
	{
		lastStatus = NativeMethods2.Roti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), ref cosine, ref sine, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<double> values, NativeArray<int> indices, NativeArray<double> target, double cosine, double sine, ExecOptions options)
	{
		lastStatus = NativeMethods2.Roti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), ref cosine, ref sine, options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Device form. cosine and sine are NativeArray values whose device pointers go to Sroti or
	/// Droti, and the count again comes from indices.
	/// </summary>
	public void Apply(NativeArray<float> values, NativeArray<int> indices, NativeArray<float> target, NativeArray<float> cosine, NativeArray<float> sine, ExecOptions options)
	{
		lastStatus = NativeMethods2.Sroti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), cosine.GetDevicePointer(), sine.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(NativeArray<double> values, NativeArray<int> indices, NativeArray<double> target, NativeArray<double> cosine, NativeArray<double> sine, ExecOptions options)
	{
		lastStatus = NativeMethods2.Droti(handle, (int)indices.GetLength(), values.GetDevicePointer(), indices.GetDevicePointer(), target.GetDevicePointer(), cosine.GetDevicePointer(), sine.GetDevicePointer(), options);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Matrix-vector overloads with host alpha and beta, all routed to the shared Csrmv entry
	/// point. The stored-entry count is taken from columnIndices, while rows and columns come from
	/// the caller and are not checked against any array here. For example, a 4 by 4 matrix with 9
	/// stored entries passes rows 4, columns 4 and a count of 9 from a 9-element columnIndices.
	/// </summary>
	public void Apply(ContextHandle4 context, int rows, int columns, float alpha, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<float> x, float beta, NativeArray<float> y)
	{
		// descriptor contributes only its handle. beta is passed by reference just like alpha, and
		// both refer to this method's parameter copies.
		lastStatus = NativeMethods2.Csrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, double alpha, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<double> x, double beta, NativeArray<double> y)
	{
		lastStatus = NativeMethods2.Csrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, Vector2D alpha, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<Vector2D> x, Vector2D beta, NativeArray<Vector2D> y)
	{
		lastStatus = NativeMethods2.Csrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, ComplexNumber alpha, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<ComplexNumber> x, ComplexNumber beta, NativeArray<ComplexNumber> y)
	{
		lastStatus = NativeMethods2.Csrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Device-scalar variants of the same call. They send alpha and beta as device pointers to
	/// Scsrmv, Dcsrmv, Ccsrmv or Zcsrmv, and derive the count from columnIndices the same way.
	/// </summary>
	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<float> alpha, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<float> x, NativeArray<float> beta, NativeArray<float> y)
	{
		lastStatus = NativeMethods2.Scsrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<double> alpha, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<double> x, NativeArray<double> beta, NativeArray<double> y)
	{
		lastStatus = NativeMethods2.Dcsrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<Vector2D> alpha, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<Vector2D> x, NativeArray<Vector2D> beta, NativeArray<Vector2D> y)
	{
		lastStatus = NativeMethods2.Ccsrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<ComplexNumber> alpha, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<ComplexNumber> x, NativeArray<ComplexNumber> beta, NativeArray<ComplexNumber> y)
	{
		lastStatus = NativeMethods2.Zcsrmv(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Gemvi overloads differ from the Csrmv ones in three ways: count is an explicit argument
	/// rather than derived from indices, a dense matrix is passed with its leadingDimension, and
	/// the caller supplies a byte workspace. The workspace pointer is passed through unchanged, and
	/// nothing here compares its length with what the Query methods report.
	/// </summary>
	public void Apply(ContextHandle4 context, int rows, int columns, float alpha, NativeArray<float> matrix, int leadingDimension, int count, NativeArray<float> values, NativeArray<int> indices, float beta, NativeArray<float> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Gemvi(handle, context, rows, columns, ref alpha, matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), ref beta, result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, double alpha, NativeArray<double> matrix, int leadingDimension, int count, NativeArray<double> values, NativeArray<int> indices, double beta, NativeArray<double> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Gemvi(handle, context, rows, columns, ref alpha, matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), ref beta, result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, Vector2D alpha, NativeArray<Vector2D> matrix, int leadingDimension, int count, NativeArray<Vector2D> values, NativeArray<int> indices, Vector2D beta, NativeArray<Vector2D> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Gemvi(handle, context, rows, columns, ref alpha, matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), ref beta, result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, ComplexNumber alpha, NativeArray<ComplexNumber> matrix, int leadingDimension, int count, NativeArray<ComplexNumber> values, NativeArray<int> indices, ComplexNumber beta, NativeArray<ComplexNumber> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Gemvi(handle, context, rows, columns, ref alpha, matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), ref beta, result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Device-scalar Gemvi forms call Sgemvi, Dgemvi, Cgemvi or Zgemvi. Their size queries below,
	/// matched by entry-point name, are QueryResult, QueryOffset, QueryIndex and QueryCount.
	/// </summary>
	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<float> alpha, NativeArray<float> matrix, int leadingDimension, int count, NativeArray<float> values, NativeArray<int> indices, NativeArray<float> beta, NativeArray<float> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Sgemvi(handle, context, rows, columns, alpha.GetDevicePointer(), matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), beta.GetDevicePointer(), result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<double> alpha, NativeArray<double> matrix, int leadingDimension, int count, NativeArray<double> values, NativeArray<int> indices, NativeArray<double> beta, NativeArray<double> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Dgemvi(handle, context, rows, columns, alpha.GetDevicePointer(), matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), beta.GetDevicePointer(), result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<Vector2D> alpha, NativeArray<Vector2D> matrix, int leadingDimension, int count, NativeArray<Vector2D> values, NativeArray<int> indices, NativeArray<Vector2D> beta, NativeArray<Vector2D> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Cgemvi(handle, context, rows, columns, alpha.GetDevicePointer(), matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), beta.GetDevicePointer(), result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int rows, int columns, NativeArray<ComplexNumber> alpha, NativeArray<ComplexNumber> matrix, int leadingDimension, int count, NativeArray<ComplexNumber> values, NativeArray<int> indices, NativeArray<ComplexNumber> beta, NativeArray<ComplexNumber> result, ExecOptions options, NativeArray<byte> workspace)
	{
		lastStatus = NativeMethods2.Zgemvi(handle, context, rows, columns, alpha.GetDevicePointer(), matrix.GetDevicePointer(), leadingDimension, count, values.GetDevicePointer(), indices.GetDevicePointer(), beta.GetDevicePointer(), result.GetDevicePointer(), options, workspace.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Returns the size reported by SgemviBufferSize for the given rows, columns and count; Sgemvi
	/// is the entry point it matches by name. A caller can call this, allocate a
	/// NativeArray&lt;byte&gt; of that size, and pass it as workspace to the float Apply.
	/// </summary>
	public int QueryResult(ContextHandle4 context, int rows, int columns, int count)
	{
		int result = 0;
		// result starts at 0 and is filled through the reference. On a nonzero status the method
		// throws instead of returning it.
		lastStatus = NativeMethods2.SgemviBufferSize(handle, context, rows, columns, count, ref result);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		return result;
	}

	/// <summary>
	/// Same steps as QueryResult, but through DgemviBufferSize, which matches Dgemvi by name.
	/// </summary>
	public int QueryOffset(ContextHandle4 context, int rows, int columns, int count)
	{
		int result = 0;
		lastStatus = NativeMethods2.DgemviBufferSize(handle, context, rows, columns, count, ref result);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		return result;
	}

	/// <summary>
	/// Same steps as QueryResult, but through CgemviBufferSize, which matches Cgemvi by name.
	/// </summary>
	public int QueryIndex(ContextHandle4 context, int rows, int columns, int count)
	{
		int result = 0;
		lastStatus = NativeMethods2.CgemviBufferSize(handle, context, rows, columns, count, ref result);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		return result;
	}

	/// <summary>
	/// Same steps as QueryResult, but through ZgemviBufferSize, which matches Zgemvi by name.
	/// </summary>
	public int QueryCount(ContextHandle4 context, int rows, int columns, int count)
	{
		int result = 0;
		lastStatus = NativeMethods2.ZgemviBufferSize(handle, context, rows, columns, count, ref result);
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
		return result;
	}

	/// <summary>
	/// These ApplyAlt overloads share every parameter type with the Csrmv Apply overloads above.
	/// Only the method name sends the call to CsrmvMp, or to ScsrmvMp, DcsrmvMp, CcsrmvMp or
	/// ZcsrmvMp in the device-scalar forms. The count comes from columnIndices, as before.
	/// </summary>
	public void ApplyAlt(ContextHandle4 context, int rows, int columns, float alpha, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<float> x, float beta, NativeArray<float> y)
	{
		lastStatus = NativeMethods2.CsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(ContextHandle4 context, int rows, int columns, double alpha, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<double> x, double beta, NativeArray<double> y)
	{
		lastStatus = NativeMethods2.CsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(ContextHandle4 context, int rows, int columns, Vector2D alpha, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<Vector2D> x, Vector2D beta, NativeArray<Vector2D> y)
	{
		lastStatus = NativeMethods2.CsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(ContextHandle4 context, int rows, int columns, ComplexNumber alpha, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<ComplexNumber> x, ComplexNumber beta, NativeArray<ComplexNumber> y)
	{
		lastStatus = NativeMethods2.CsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(ContextHandle4 context, int rows, int columns, NativeArray<float> alpha, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<float> x, NativeArray<float> beta, NativeArray<float> y)
	{
		lastStatus = NativeMethods2.ScsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(ContextHandle4 context, int rows, int columns, NativeArray<double> alpha, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<double> x, NativeArray<double> beta, NativeArray<double> y)
	{
		lastStatus = NativeMethods2.DcsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(ContextHandle4 context, int rows, int columns, NativeArray<Vector2D> alpha, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<Vector2D> x, NativeArray<Vector2D> beta, NativeArray<Vector2D> y)
	{
		lastStatus = NativeMethods2.CcsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void ApplyAlt(ContextHandle4 context, int rows, int columns, NativeArray<ComplexNumber> alpha, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<ComplexNumber> x, NativeArray<ComplexNumber> beta, NativeArray<ComplexNumber> y)
	{
		lastStatus = NativeMethods2.ZcsrmvMp(handle, context, rows, columns, (int)columnIndices.GetLength(), alpha.GetDevicePointer(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Hybmv overloads take no dimensions or counts; the only matrix inputs passed are the
	/// descriptor and device handles, while x and y go as device arrays. Host alpha and beta are
	/// passed by reference to the shared Hybmv entry point.
	/// </summary>
	public void Apply(ContextHandle4 context, float alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<float> x, float beta, NativeArray<float> y)
	{
		lastStatus = NativeMethods2.Hybmv(handle, context, ref alpha, descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, double alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<double> x, double beta, NativeArray<double> y)
	{
		lastStatus = NativeMethods2.Hybmv(handle, context, ref alpha, descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, Vector2D alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<Vector2D> x, Vector2D beta, NativeArray<Vector2D> y)
	{
		lastStatus = NativeMethods2.Hybmv(handle, context, ref alpha, descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, ComplexNumber alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<ComplexNumber> x, ComplexNumber beta, NativeArray<ComplexNumber> y)
	{
		lastStatus = NativeMethods2.Hybmv(handle, context, ref alpha, descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), ref beta, y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Device-scalar forms call Shybmv, Dhybmv, Chybmv or Zhybmv, with alpha and beta sent as
	/// device pointers.
	/// </summary>
	public void Apply(ContextHandle4 context, NativeArray<float> alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<float> x, NativeArray<float> beta, NativeArray<float> y)
	{
		lastStatus = NativeMethods2.Shybmv(handle, context, alpha.GetDevicePointer(), descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, NativeArray<double> alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<double> x, NativeArray<double> beta, NativeArray<double> y)
	{
		lastStatus = NativeMethods2.Dhybmv(handle, context, alpha.GetDevicePointer(), descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, NativeArray<Vector2D> alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<Vector2D> x, NativeArray<Vector2D> beta, NativeArray<Vector2D> y)
	{
		lastStatus = NativeMethods2.Chybmv(handle, context, alpha.GetDevicePointer(), descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, NativeArray<ComplexNumber> alpha, BufferArg descriptor, DeviceHandle2 device, NativeArray<ComplexNumber> x, NativeArray<ComplexNumber> beta, NativeArray<ComplexNumber> y)
	{
		lastStatus = NativeMethods2.Zhybmv(handle, context, alpha.GetDevicePointer(), descriptor.GetHandle(), device.GetHandle(), x.GetDevicePointer(), beta.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Analysis overloads pass the matrix arrays together with the ShapeInfo handle. count comes
	/// from the caller and the stored-entry count from columnIndices. The same ShapeInfo type is
	/// taken by the solve overloads below and read by QueryShape.
	/// </summary>
	public void Apply(ContextHandle4 context, int count, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape)
	{
		// Each element type calls its own prefixed entry point: ScsrsvAnalysis, DcsrsvAnalysis,
		// CcsrsvAnalysis or ZcsrsvAnalysis. No scalar is passed, so there is no host or device
		// scalar split here.
		lastStatus = NativeMethods2.ScsrsvAnalysis(handle, context, count, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int count, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape)
	{
		lastStatus = NativeMethods2.DcsrsvAnalysis(handle, context, count, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int count, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape)
	{
		lastStatus = NativeMethods2.CcsrsvAnalysis(handle, context, count, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int count, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape)
	{
		lastStatus = NativeMethods2.ZcsrsvAnalysis(handle, context, count, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	/// <summary>
	/// Solve overloads pass host alpha by reference to the shared CsrsvSolve entry point. Unlike
	/// the analysis call, they pass no stored-entry count, and columnIndices goes only as a
	/// pointer. Only host-alpha forms exist for this family.
	/// </summary>
	public void Apply(ContextHandle4 context, int count, float alpha, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape, NativeArray<float> x, NativeArray<float> y)
	{
		lastStatus = NativeMethods2.CsrsvSolve(handle, context, count, ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle(), x.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int count, double alpha, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape, NativeArray<double> x, NativeArray<double> y)
	{
		lastStatus = NativeMethods2.CsrsvSolve(handle, context, count, ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle(), x.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int count, Vector2D alpha, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape, NativeArray<Vector2D> x, NativeArray<Vector2D> y)
	{
		lastStatus = NativeMethods2.CsrsvSolve(handle, context, count, ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle(), x.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}

	public void Apply(ContextHandle4 context, int count, ComplexNumber alpha, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, ShapeInfo shape, NativeArray<ComplexNumber> x, NativeArray<ComplexNumber> y)
	{
		lastStatus = NativeMethods2.CsrsvSolve(handle, context, count, ref alpha, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), shape.GetHandle(), x.GetDevicePointer(), y.GetDevicePointer());
		
		if (lastStatus != 0)
			throw new NativeException2(lastStatus);
	}
}
