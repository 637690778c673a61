/// <summary>
/// Wraps native resources behind managed objects: a pair of integers formatted with a culture-aware
/// pattern, a disposable context that creates a native module handle and throws on a nonzero
/// status, and a matrix class of short-pair elements. NativeMatrix either allocates its own native
/// buffer or wraps an existing one, then passes its base handle, offset and stride to a native
/// kernel for each operation. Each kernel call stores its status in LastStatus and then goes
/// through NativeException3.ThrowOnError. Each arithmetic operation comes in two forms: one
/// allocates a temporary byte workspace sized by the matching WorkspaceSize query and disposes it
/// after the call, and the other takes a caller's buffer and checks its length first.
/// </summary>
internal struct IntPair
{
    private int _x;
    private int _y;

    public IntPair(int x, int y)
    {
        _x = x;
        _y = y;
    }

    public override string ToString()
    {
        // The layout of the output comes from the StringTable pattern, filled with _x and _y in
        // that order under the current culture.
        return string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751343280), _x, _y);
    }
}

internal sealed class NativeResource : System.IDisposable
{
    private bool _disposed;
    /// <summary>
    /// Holds the most recent native status, first from Create and later overwritten by Destroy.
    /// </summary>
    private ResultCode3 _status;
    private ModuleHandle _context;

    public NativeResource()
    {
        _context = default(ModuleHandle);
        // Create fills _context through the ref argument, so the context only becomes usable once
        // the status is checked to be zero.
        _status = NativeApi2.Create(ref _context);
        if (_status != 0)
        {
            throw new NativeError(_status);
        }
    }

    ~NativeResource()
    {
        // The finalizer passes false, and Release only destroys when disposing is true, so the
        // native context is released only through Dispose.
        Release(false);
    }

    public void Dispose()
    {
        Release(true);
        System.GC.SuppressFinalize(this);
    }

    protected void Release(bool disposing)
    {
        if (disposing && !_disposed)
        {
            // The Destroy status is stored but not checked, and setting _disposed makes any later
            // Dispose call do nothing.
            _status = NativeApi2.Destroy(_context);
            _disposed = true;
        }
    }

    /// <summary>
    /// Both accessors hand out the context value this object created. Neither transfers ownership,
    /// so Dispose here still destroys it.
    /// </summary>
    public NativeHandle2 ToHandleView()
    {
        return new NativeHandle2(_context);
    }

    public ModuleHandle GetHandle()
    {
        return _context;
    }
}

internal sealed class NativeMatrix : MatrixBase
{
    public NativeMatrix(int rows, int columns)
    {
        // Extent and Stride both receive rows and columns, and each element counts as two
        // components.
        Extent.pvk = rows;
        Extent.pvl = columns;
        Stride.pvk = rows;
        Stride.pvl = columns;
        ElementCount = 2;
        IsReadOnly = true;
        ElementStride = 2;
        // Malloc16sC2 allocates the buffer and writes Offset through ref. A zero handle signals
        // failure and is turned into an exception.
        NativeHandle4 = SignalInterop.Kernels.Builder.Malloc16sC2(rows, columns, ref Offset);
        if (NativeHandle4.Handle == (NativeSize)0)
        {
            throw new NativeException3(StringTable.hif(751342243), null);
        }
        // BaseHandle aliases the same buffer: the arithmetic kernels use BaseHandle, while
        // LoadFromArray uses NativeHandle4.
        BaseHandle = NativeHandle4;
    }

    /// <summary>
    /// Wraps a buffer owned elsewhere. Nothing is allocated and memHandle is not checked.
    /// </summary>
    public NativeMatrix(BufferHandle memHandle, int rows, int columns, int offset, bool readOnly)
    {
        NativeHandle4 = memHandle;
        BaseHandle = NativeHandle4;
        Extent.pvk = rows;
        Extent.pvl = columns;
        Stride.pvk = rows;
        Stride.pvl = columns;
        Offset = offset;
        ElementCount = 2;
        IsReadOnly = readOnly;
        ElementStride = 2;
    }

    public NativeMatrix(BufferHandle memHandle, int rows, int columns, int offset) : this(memHandle, rows, columns, offset, false)
    {
    }

    /// <summary>
    /// Shares the source matrix's handle and offset, and is always writable whatever the source's
    /// read-only state.
    /// </summary>
    public NativeMatrix(MatrixBase matrix) : this(matrix.GetNativeHandle(), matrix.GetWidth(), matrix.GetHeight(), matrix.GetOffset(), false)
    {
    }

    public NativeMatrix(Dimensions2 dim) : this(dim.pvk, dim.pvl)
    {
    }

    public NativeMatrix(BufferHandle memHandle, Dimensions2 dim, int offset, bool readOnly) : this(memHandle, dim.pvk, dim.pvl, offset, readOnly)
    {
    }

    public NativeMatrix(BufferHandle memHandle, Dimensions2 dim, int offset) : this(memHandle, dim.pvk, dim.pvl, offset)
    {
    }

    ~NativeMatrix()
    {
        Dispose(false);
    }

    public NativeHandle3<ShortPair> ToTypedHandle()
    {
        // Each dimension and the offset are cast to NativeSize. The typed handle refers to the
        // same buffer and does not copy it.
        return new NativeHandle3<ShortPair>(NativeHandle4, (NativeSize)Extent.pvk, (NativeSize)Extent.pvl, (NativeSize)Offset);
    }

    public static implicit operator NativeHandle3<ShortPair>(NativeMatrix gm)
    {
        return gm.ToTypedHandle();
    }

    public static implicit operator NativeMatrix(NativeHandle3<ShortPair> gm)
    {
        return HandleConverter.hrn(gm);
    }

    /// <summary>
    /// Writes the values in a into this matrix's region at Offset, using the stored Stride for the
    /// region's size.
    /// </summary>
    public void AssignFromShorts(short[] a)
    {
        LastStatus = SignalInterop.Kernels.Decomposition.Set16sC2(a, BaseHandle, Offset, Stride);
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public void Combine(NativeMatrix a, NativeMatrix b, ComputeOptions options)
    {
        // This matrix is the destination and a and b are the sources, each read at its own offset.
        // The options value is passed through unchanged.
        LastStatus = SignalInterop.Kernels.AlphaComposition8u16s.AlphaComp16sC2(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), b.GetBaseHandle(), b.GetOffset(), Stride, options);
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public void Multiply(NativeMatrix a, NativeArray<double> b)
    {
        // The workspace is sized per call. For example, if MultiplyWorkspaceSize returns 512, a
        // 512-byte array is allocated. Dispose runs before the status check, so a failing status
        // still frees it.
        NativeArray<byte> work = new NativeArray<byte>((NativeSize)MultiplyWorkspaceSize());
        LastStatus = SignalInterop.Kernels.Multiplication.cgg(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), work.GetDevicePointer());
        work.Dispose();
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public void Multiply(NativeMatrix a, NativeArray<double> b, NativeArray<byte> gwork)
    {
        // The size query makes its own native call and may throw first. If 512 bytes are needed
        // and gwork holds 256, the call throws before the kernel runs; equal lengths pass.
        if (MultiplyWorkspaceSize() > gwork.GetLength())
        {
            throw new NativeException3(StringTable.hif(751342369));
        }
        LastStatus = SignalInterop.Kernels.Multiplication.cgg(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), gwork.GetDevicePointer());
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public int MultiplyWorkspaceSize()
    {
        int wsize = 0;
        // This overload takes only Stride and returns the byte count through wsize, so the size
        // depends on the region's dimensions alone.
        LastStatus = SignalInterop.Kernels.Multiplication.cgg(Stride, ref wsize);
        NativeException3.ThrowOnError(LastStatus, this);
        return wsize;
    }

    public void Add(NativeMatrix a, NativeArray<double> b)
    {
        // Follows the same pattern as Multiply: a temporary workspace sized by AddWorkspaceSize,
        // released before the status check.
        NativeArray<byte> work = new NativeArray<byte>((NativeSize)AddWorkspaceSize());
        LastStatus = SignalInterop.Kernels.Accumulation.bvf(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), work.GetDevicePointer());
        work.Dispose();
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public void Add(NativeMatrix a, NativeArray<double> b, NativeArray<byte> gwork)
    {
        if (AddWorkspaceSize() > gwork.GetLength())
        {
            throw new NativeException3(StringTable.hif(751342369));
        }
        LastStatus = SignalInterop.Kernels.Accumulation.bvf(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), gwork.GetDevicePointer());
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public int AddWorkspaceSize()
    {
        int wsize = 0;
        LastStatus = SignalInterop.Kernels.Accumulation.bvf(Stride, ref wsize);
        NativeException3.ThrowOnError(LastStatus, this);
        return wsize;
    }

    public void Subtract(NativeMatrix a, NativeArray<double> b)
    {
        // Uses a workspace sized by SubtractWorkspaceSize, allocated and freed within this call.
        NativeArray<byte> work = new NativeArray<byte>((NativeSize)SubtractWorkspaceSize());
        LastStatus = SignalInterop.Kernels.Scaling.era(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), work.GetDevicePointer());
        work.Dispose();
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public void Subtract(NativeMatrix a, NativeArray<double> b, NativeArray<byte> gwork)
    {
        if (SubtractWorkspaceSize() > gwork.GetLength())
        {
            throw new NativeException3(StringTable.hif(751342369));
        }
        LastStatus = SignalInterop.Kernels.Scaling.era(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), gwork.GetDevicePointer());
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public int SubtractWorkspaceSize()
    {
        int wsize = 0;
        LastStatus = SignalInterop.Kernels.Scaling.era(Stride, ref wsize);
        NativeException3.ThrowOnError(LastStatus, this);
        return wsize;
    }

    public void Divide(NativeMatrix a, NativeArray<double> b)
    {
        // Uses a workspace sized by DivideWorkspaceSize. Reusing a caller's buffer through the
        // overload below avoids this allocation on every call.
        NativeArray<byte> work = new NativeArray<byte>((NativeSize)DivideWorkspaceSize());
        LastStatus = SignalInterop.Kernels.Factorization.djq(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), work.GetDevicePointer());
        work.Dispose();
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public void Divide(NativeMatrix a, NativeArray<double> b, NativeArray<byte> gwork)
    {
        if (DivideWorkspaceSize() > gwork.GetLength())
        {
            throw new NativeException3(StringTable.hif(751342369));
        }
        LastStatus = SignalInterop.Kernels.Factorization.djq(BaseHandle, Offset, a.GetBaseHandle(), a.GetOffset(), Stride, b.GetDevicePointer(), gwork.GetDevicePointer());
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public int DivideWorkspaceSize()
    {
        int wsize = 0;
        LastStatus = SignalInterop.Kernels.Factorization.djq(Stride, ref wsize);
        NativeException3.ThrowOnError(LastStatus, this);
        return wsize;
    }

    public void LoadFromArray(NativeMatrix a, float[,] b)
    {
        // Writes into NativeHandle4 at this matrix's offset, reading a at its own offset, with b
        // as the coefficient array.
        LastStatus = SignalInterop.Kernels.ColorProcessing.ColorTwist32f16sC2(NativeHandle4, Offset, a.GetNativeHandle(), a.GetOffset(), Stride, b);
        NativeException3.ThrowOnError(LastStatus, this);
    }

    public void LoadFromArray(float[,] a)
    {
        // Passes only this matrix's handle, offset and stride together with the coefficient array.
        LastStatus = SignalInterop.Kernels.ColorProcessing.ColorTwist32f16sC2(NativeHandle4, Offset, Stride, a);
        NativeException3.ThrowOnError(LastStatus, this);
    }
}
