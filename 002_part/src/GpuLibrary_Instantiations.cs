/*
 * Wraps native session and state handles in disposable classes, stores the status code of each
 * native call, and throws when that code is not success. NativeSession2 exposes one overload per
 * native entry point, all named Execute except Prepare and Finish. ref parameters read values out
 * of the native side, and by-value parameters push values in. Host overloads take managed arrays,
 * device overloads pass NativeArray buffer handles, and batch overloads pin managed arrays only
 * for the duration of the call. The enumerators walk native-sized list indices from -1 upward, and
 * NativeUIntValue converts other TypedValue kinds into a native unsigned integer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal sealed class NativeSession2 : IDisposable
{
    /// <summary>
    /// Set once Destroy has been issued, so a second Dispose makes no further native call.
    /// </summary>
    private bool _disposed;
    /// <summary>
    /// Holds the code from the latest native call, including the unchecked one from Destroy, and is
    /// overwritten by every method.
    /// </summary>
    private ResultCode2 _status;
    private SessionHandle _handle;

    /// <summary>
    /// Creates the native session into _handle through a ref argument; on a non-success code the
    /// constructor throws, so no usable instance is returned.
    /// </summary>
    public NativeSession2()
    {
        _handle = default(SessionHandle);
        _status = NativeLibrary2.Methods.Create(ref _handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Passes false, so ReleaseHandle skips the native Destroy; the handle is released only by an
    /// explicit Dispose.
    /// </summary>
    ~NativeSession2()
    {
        ReleaseHandle(false);
    }

    // IDisposable requires that we provide a public Dispose
    // method that implements this pattern.
    public void Dispose()
    {
        ReleaseHandle(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Destroys the handle only when called from Dispose and not already disposed; the finalizer
    /// path falls through without touching native state.
    /// </summary>
    protected void ReleaseHandle(bool disposing)
    {
        if (disposing && !_disposed)
        {
            _status = NativeLibrary2.Methods.Destroy(_handle);
            _disposed = true;
        }
    }

    /// <summary>
    /// Read counterpart of the next overload: the native call fills kind and option in the caller's
    /// variables.
    /// </summary>
    public void Execute(ref ModeKind kind, ref ModeOption option)
    {
        _status = NativeLibrary2.Methods.GetMatrixFormat(_handle, ref kind, ref option);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Write counterpart of the ref overload above; the overloads differ only by ref, so the call
    /// site's use of ref picks get or set.
    /// </summary>
    public void Execute(ModeKind kind, ModeOption option)
    {
        _status = NativeLibrary2.Methods.SetMatrixFormat(_handle, kind, option);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Sends two doubles to SetNumericProperties; their meaning is defined by the native side.
    /// </summary>
    public void Execute(double first, double second)
    {
        _status = NativeLibrary2.Methods.SetNumericProperties(_handle, first, second);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Reads the two doubles back into the caller's variables via GetNumericProperties.
    /// </summary>
    public void Execute(ref double first, ref double second)
    {
        _status = NativeLibrary2.Methods.GetNumericProperties(_handle, ref first, ref second);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// The caller's Settings value is passed by ref and filled by GetNumericBoostReport.
    /// </summary>
    public void Execute(ref Settings settings)
    {
        _status = NativeLibrary2.Methods.GetNumericBoostReport(_handle, ref settings);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Pushes a policy kind and value through SetAlgs; the ref overload below reads them back.
    /// </summary>
    public void Execute(PolicyKind kind, PolicyValue value)
    {
        _status = NativeLibrary2.Methods.SetAlgs(_handle, kind, value);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    public void Execute(ref PolicyKind kind, ref PolicyValue value)
    {
        _status = NativeLibrary2.Methods.GetAlgs(_handle, ref kind, ref value);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Reads the fast reset mode into descriptor; the by-value overload below writes it.
    /// </summary>
    public void Execute(ref FastResetMode descriptor)
    {
        _status = NativeLibrary2.Methods.GetResetValuesFastMode(_handle, ref descriptor);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    public void Execute(FastResetMode descriptor)
    {
        _status = NativeLibrary2.Methods.SetResetValuesFastMode(_handle, descriptor);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Host setup: the three triples of row offsets, column indices and values for A, B and C,
    /// together with the two maps, are passed as managed arrays straight to SetupHost, and the
    /// session handle goes last.
    /// </summary>
    public void Execute(
        int rowCount,
        int columnCount,
        int[] rowOffsetsA,
        int[] columnIndicesA,
        double[] valuesA,
        int sizeB,
        int[] rowOffsetsB,
        int[] columnIndicesB,
        double[] valuesB,
        int sizeC,
        int[] rowOffsetsC,
        int[] columnIndicesC,
        double[] valuesC,
        int[] firstMap,
        int[] secondMap)
    {
        _status = NativeLibrary2.Methods.SetupHost(
            rowCount, columnCount,
            rowOffsetsA, columnIndicesA, valuesA,
            sizeB, rowOffsetsB, columnIndicesB, valuesB,
            sizeC, rowOffsetsC, columnIndicesC, valuesC,
            firstMap, secondMap,
            _handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Device setup: same argument order as the host overload, but each array is passed as its
    /// NativeArray buffer handle rather than managed memory.
    /// </summary>
    public void Execute(
        int rowCount,
        int columnCount,
        NativeArray<int> rowOffsetsA,
        NativeArray<int> columnIndicesA,
        NativeArray<double> valuesA,
        int sizeB,
        NativeArray<int> rowOffsetsB,
        NativeArray<int> columnIndicesB,
        NativeArray<double> valuesB,
        int sizeC,
        NativeArray<int> rowOffsetsC,
        NativeArray<int> columnIndicesC,
        NativeArray<double> valuesC,
        NativeArray<int> firstMap,
        NativeArray<int> secondMap)
    {
        _status = NativeLibrary2.Methods.SetupDevice(
            rowCount, columnCount,
            rowOffsetsA.GetHandle(), columnIndicesA.GetHandle(), valuesA.GetHandle(),
            sizeB, rowOffsetsB.GetHandle(), columnIndicesB.GetHandle(), valuesB.GetHandle(),
            sizeC, rowOffsetsC.GetHandle(), columnIndicesC.GetHandle(), valuesC.GetHandle(),
            firstMap.GetHandle(), secondMap.GetHandle(),
            _handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Passes one matrix triple plus input and output buffers to ResetValues, all as device buffer
    /// handles.
    /// </summary>
    public void Execute(
        int rowCount,
        int columnCount,
        NativeArray<int> rowOffsets,
        NativeArray<int> columnIndices,
        NativeArray<double> values,
        NativeArray<double> input,
        NativeArray<double> output)
    {
        _status = NativeLibrary2.Methods.ResetValues(
            rowCount, columnCount,
            rowOffsets.GetHandle(), columnIndices.GetHandle(), values.GetHandle(),
            input.GetHandle(), output.GetHandle(),
            _handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Parameterless overload that runs Analyze on this session's handle.
    /// </summary>
    public void Execute()
    {
        _status = NativeLibrary2.Methods.Analyze(_handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Runs Refactor on the session's own _handle; the handle argument does not take part in the
    /// call.
    /// </summary>
    public void Execute(SessionHandle handle)
    {
        _status = NativeLibrary2.Methods.Refactor(_handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// count starts at 0 and the three buffer handles start at default, so the native call must
    /// fill them; the returned buffers are wrapped in new NativeArray instances only after a
    /// success code.
    /// </summary>
    public void Execute(out int count, out NativeArray<int> rowOffsets, out NativeArray<int> columnIndices, out NativeArray<double> values)
    {
        BufferHandle rowBuffer = default(BufferHandle);
        BufferHandle columnBuffer = default(BufferHandle);
        BufferHandle valueBuffer = default(BufferHandle);
        count = 0;

        _status = NativeLibrary2.Methods.AccessBundledFactorsDevice(_handle, ref count, ref rowBuffer, ref columnBuffer, ref valueBuffer);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }

        rowOffsets = new NativeArray<int>(rowBuffer);
        columnIndices = new NativeArray<int>(columnBuffer);
        values = new NativeArray<double>(valueBuffer);
    }

    /// <summary>
    /// Copies bundled factors from native memory into new managed arrays; rowCount comes from the
    /// caller, not from the native call, and sets the row-offset length.
    /// </summary>
    public void Execute(int rowCount, out int count, out int[] rowOffsets, out int[] columnIndices, out double[] values)
    {
        count = 0;
        IntPtr rowPointer = IntPtr.Zero;
        IntPtr columnPointer = IntPtr.Zero;
        IntPtr valuePointer = IntPtr.Zero;

        _status = NativeLibrary2.Methods.ExtractBundledFactorsHost(_handle, ref count, ref rowPointer, ref columnPointer, ref valuePointer);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }

        // A zero count returns null for all three arrays, and no copy is made from the native
        // pointers.
        if (count == 0)
        {
            rowOffsets = null;
            columnIndices = null;
            values = null;
            return;
        }

        // Row offsets need one more entry than there are rows; for example, rowCount 3 and count 7
        // give 4 offsets, 7 column indices and 7 values.
        rowOffsets = new int[rowCount + 1];
        columnIndices = new int[count];
        values = new double[count];
        Marshal.Copy(rowPointer, rowOffsets, 0, rowCount + 1);
        Marshal.Copy(columnPointer, columnIndices, 0, count);
        Marshal.Copy(valuePointer, values, 0, count);
    }

    /// <summary>
    /// Extracts two factors in one native call, then copies each one to managed arrays on its own
    /// terms, using the same rowCount + 1 offset length for both.
    /// </summary>
    public void Execute(
        int rowCount,
        out int firstCount,
        out int[] firstRowOffsets,
        out int[] firstColumnIndices,
        out double[] firstValues,
        out int secondCount,
        out int[] secondRowOffsets,
        out int[] secondColumnIndices,
        out double[] secondValues)
    {
        firstCount = 0;
        secondCount = 0;
        IntPtr firstRows = IntPtr.Zero;
        IntPtr firstColumns = IntPtr.Zero;
        IntPtr firstData = IntPtr.Zero;
        IntPtr secondRows = IntPtr.Zero;
        IntPtr secondColumns = IntPtr.Zero;
        IntPtr secondData = IntPtr.Zero;

        _status = NativeLibrary2.Methods.ExtractSplitFactorsHost(
            _handle,
            ref firstCount, ref firstRows, ref firstColumns, ref firstData,
            ref secondCount, ref secondRows, ref secondColumns, ref secondData);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }

        // Each factor is checked separately, so one can be null while the other holds data.
        if (firstCount == 0)
        {
            firstRowOffsets = null;
            firstColumnIndices = null;
            firstValues = null;
        }
        else
        {
            firstRowOffsets = new int[rowCount + 1];
            firstColumnIndices = new int[firstCount];
            firstValues = new double[firstCount];
            Marshal.Copy(firstRows, firstRowOffsets, 0, rowCount + 1);
            Marshal.Copy(firstColumns, firstColumnIndices, 0, firstCount);
            Marshal.Copy(firstData, firstValues, 0, firstCount);
        }

        // The early return leaves the second factor's arrays null; every other out parameter has
        // already been assigned by this point.
        if (secondCount == 0)
        {
            secondRowOffsets = null;
            secondColumnIndices = null;
            secondValues = null;
            return;
        }

        secondRowOffsets = new int[rowCount + 1];
        secondColumnIndices = new int[secondCount];
        secondValues = new double[secondCount];
        Marshal.Copy(secondRows, secondRowOffsets, 0, rowCount + 1);
        Marshal.Copy(secondColumns, secondColumnIndices, 0, secondCount);
        Marshal.Copy(secondData, secondValues, 0, secondCount);
    }

    /// <summary>
    /// Single-session solve: row structure goes as device handles, and input and output as managed
    /// arrays with their strides and count.
    /// </summary>
    public void Execute(NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int inputStride, double[] input, int outputStride, double[] output, int count)
    {
        _status = NativeLibrary2.Methods.Solve(_handle, rowOffsets.GetHandle(), columnIndices.GetHandle(), inputStride, input, outputStride, output, count);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Batch host setup: each batch of A values is pinned so its address can be passed in an IntPtr
    /// array next to the shared A structure and the B and C triples.
    /// </summary>
    public void Execute(
        int batchCount,
        int rowCount,
        int sizeA,
        int[] rowOffsetsA,
        int[] columnIndicesA,
        double[][] valueBatchesA,
        int sizeB,
        int[] rowOffsetsB,
        int[] columnIndicesB,
        double[] valuesB,
        int sizeC,
        int[] rowOffsetsC,
        int[] columnIndicesC,
        double[] valuesC,
        int[] firstMap,
        int[] secondMap,
        SessionHandle handle)
    {
        // Only batchCount entries are used, so extra batches are ignored, but fewer than
        // batchCount is rejected before anything is pinned.
        if (batchCount > valueBatchesA.Length)
        {
            throw new ArgumentException(StringTable.GetString(751353251));
        }

        IntPtr[] batchPointers = new IntPtr[batchCount];
        GCHandle[] pins = new GCHandle[batchCount];
        try
        {
            for (int index = 0; index < batchCount; index++)
            {
                // Pinning keeps each array from moving while native code reads through the raw
                // address taken from it.
                pins[index] = GCHandle.Alloc(valueBatchesA[index], GCHandleType.Pinned);
                batchPointers[index] = pins[index].AddrOfPinnedObject();
            }

            _status = NativeLibrary2.Methods.BatchSetupHost(
                batchCount, rowCount,
                sizeA, rowOffsetsA, columnIndicesA, batchPointers,
                sizeB, rowOffsetsB, columnIndicesB, valuesB,
                sizeC, rowOffsetsC, columnIndicesC, valuesC,
                firstMap, secondMap,
                _handle);
        }
        finally
        {
            // All pins are freed in finally before the status is checked, so the native call must
            // not keep these addresses after it returns.
            for (int index = 0; index < batchCount; index++)
            {
                pins[index].Free();
            }
        }

        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Batch device reset: the first batchCount NativeArray batches are reduced to buffer handles
    /// and passed as an array with the shared structure and maps.
    /// </summary>
    public void Execute(
        int batchCount,
        int rowCount,
        int size,
        NativeArray<int> rowOffsets,
        NativeArray<int> columnIndices,
        NativeArray<double>[] valueBatches,
        NativeArray<int> firstMap,
        NativeArray<int> secondMap)
    {
        // Rejects a batch count larger than the supplied array before any handle is read.
        if (batchCount > valueBatches.Length)
        {
            throw new ArgumentException(StringTable.GetString(751353320));
        }

        BufferHandle[] batchHandles = new BufferHandle[batchCount];
        for (int index = 0; index < batchCount; index++)
        {
            batchHandles[index] = valueBatches[index].GetHandle();
        }

        _status = NativeLibrary2.Methods.BatchResetValues(
            batchCount, rowCount, size,
            rowOffsets.GetHandle(), columnIndices.GetHandle(), batchHandles,
            firstMap.GetHandle(), secondMap.GetHandle(),
            _handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Batch counterpart of the parameterless Execute, calling BatchAnalyze on this session.
    /// </summary>
    public void Prepare()
    {
        _status = NativeLibrary2.Methods.BatchAnalyze(_handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Batch counterpart of the Refactor overload, calling BatchRefactor.
    /// </summary>
    public void Finish()
    {
        _status = NativeLibrary2.Methods.BatchRefactor(_handle);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// Batch solve: one input array is passed directly, and each output array is pinned and passed
    /// by address.
    /// </summary>
    public void Execute(NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int inputStride, double[] input, int outputStride, double[][] outputs, int count)
    {
        // The number of pinned outputs follows outputs.Length, not count; with 4 output arrays, 4
        // pins are made whatever count is.
        int outputCount = outputs.Length;
        IntPtr[] outputPointers = new IntPtr[outputCount];
        GCHandle[] pins = new GCHandle[outputCount];
        try
        {
            for (int index = 0; index < outputCount; index++)
            {
                pins[index] = GCHandle.Alloc(outputs[index], GCHandleType.Pinned);
                outputPointers[index] = pins[index].AddrOfPinnedObject();
            }

            _status = NativeLibrary2.Methods.BatchSolve(_handle, rowOffsets.GetHandle(), columnIndices.GetHandle(), inputStride, input, outputStride, outputPointers, count);
        }
        finally
        {
            // The outputs are unpinned before the status check, so they are written only during
            // the native call.
            for (int index = 0; index < outputCount; index++)
            {
                pins[index].Free();
            }
        }

        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }

    /// <summary>
    /// values is handed to BatchZeroPivot as a managed array, and the native side writes into it.
    /// </summary>
    public void Execute(int[] values)
    {
        _status = NativeLibrary2.Methods.BatchZeroPivot(_handle, values);
        if (_status != ResultCode2.Success)
        {
            throw new StatusException2(_status);
        }
    }
}

/// <summary>
/// Owns one native state handle under the same create, throw-on-failure and Dispose-only release
/// rules as NativeSession2.
/// </summary>
internal sealed class NativeState : IDisposable
{
    private StateHandle _state;
    private NativeStatus _status;
    private bool _disposed;

    public NativeState()
    {
        _state = default(StateHandle);
        // Creation writes the new handle into _state through ref; a failure code throws
        // NativeException2.
        _status = NativeMethods2.CreateCsrsv2Info(ref _state);
        if (_status != NativeStatus.Success)
        {
            throw new NativeException2(_status);
        }
    }

    /// <summary>
    /// Passes false, so no native destroy happens from the finalizer.
    /// </summary>
    ~NativeState()
    {
        ReleaseHandle(false);
    }

    // IDisposable requires that we provide a public Dispose
    // method that implements this pattern.
    public void Dispose()
    {
        ReleaseHandle(true);
        GC.SuppressFinalize(this);
    }

    protected void ReleaseHandle(bool disposing)
    {
        if (disposing && !_disposed)
        {
            _status = NativeMethods2.DestroyCsrsv2Info(_state);
            _disposed = true;
        }
    }

    /// <summary>
    /// Returns the handle value by copy; it stays usable by callers only until Dispose destroys it.
    /// </summary>
    public StateHandle GetState()
    {
        return _state;
    }
}

/// <summary>
/// Its parameterless constructor assigns nothing, so the flag, count and source keep their default
/// values.
/// </summary>
internal sealed class StateRecord
{
    private byte _flag;
    private int _count;
    private ByteSource _source;

    public StateRecord()
    {
    }
}

internal sealed partial class KeyedSession : SessionBase, IDisposable
{
    private KeyHandle _handle;
    private uint _key;
    private KeyFlags _flags;
    private KeyKind _kind;
    private CudaResult _status;
    private bool _disposed;
    private bool _ownsHandle;
    private bool _isShared;

    /// <summary>
    /// Creates the native handle from key, kind and flags; ownership flags are set only after a
    /// success code, so a failed create throws before they change.
    /// </summary>
    public KeyedSession(uint key, KeyFlags flags, KeyKind kind)
    {
        _handle = default(KeyHandle);
        _key = key;
        _flags = flags;
        _kind = kind;
        _status = CudaNative.Methods.Create(ref _handle, _key, kind, flags);
        if (_status != CudaResult.Success)
        {
            throw new CudaException(_status);
        }

        // A handle made by this constructor is marked as owned and not shared.
        _ownsHandle = true;
        _isShared = false;
    }

    /// <summary>
    /// Chaining to the three-argument constructor means the handle exists, or the constructor has
    /// thrown, before Attach runs with the context.
    /// </summary>
    public KeyedSession(uint key, KeyFlags flags, KeyKind kind, KeyContext context)
        : this(key, flags, kind)
    {
        Attach(context);
    }

    /// <summary>
    /// Releases with false, as the other wrappers here do.
    /// </summary>
    ~KeyedSession()
    {
        ReleaseHandle(false);
    }

    public void Dispose()
    {
        ReleaseHandle(true);
        GC.SuppressFinalize(this);
    }
}

internal sealed class EnumValueHolder : TypedValue
{
    private Enum _value;

    /// <summary>
    /// Passes kind code 19 to the TypedValue base.
    /// </summary>
    public EnumValueHolder() : base(19)
    {
    }

    public EnumValueHolder(Enum value) : this()
    {
        // A null argument is replaced by the boxed DefaultKind.Value, so _value is non-null after
        // this constructor.
        _value = value ?? DefaultKind.Value;
    }

    /// <summary>
    /// Private enum whose only member, 0, serves as the fallback value.
    /// </summary>
    private enum DefaultKind
    {
        Value = 0,
    }
}

internal sealed partial class ElementEnumerator2 : IEnumerator<MatrixElement>, IEnumerator, IDisposable
{
    /// <summary>
    /// Walks a MatrixElementList by native-sized index; Size is re-read on every MoveNext, so the
    /// list length is not captured up front.
    /// </summary>
    private MatrixElementList _collection;
    private NativeSize _index;

    public ElementEnumerator2(MatrixElementList collection)
    {
        // Starts before the first element, so the first MoveNext lands on index 0.
        _index = (NativeSize)(-1);
        _collection = collection;
    }

    /// <summary>
    /// No resources are held, so disposal does nothing.
    /// </summary>
    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _index = (NativeSize)(-1);
    }

    public MatrixElement Current
    {
        get { return _collection[_index]; }
    }

    object IEnumerator.Current
    {
        get { return _collection[_index]; }
    }

    public bool MoveNext()
    {
        // Increments first and then compares as long; with Size 2, the calls return true at 0,
        // true at 1 and false at 2.
        _index += 1;
        return (long)_index < (long)_collection.Size();
    }
}

internal sealed partial class BlockEnumerator2 : IEnumerator<ShortPair>, IEnumerator, IDisposable
{
    /// <summary>
    /// Same index walk over a ShortPairList: it starts at -1 and ends when the index reaches Size.
    /// </summary>
    private ShortPairList _collection;
    private NativeSize _index;

    public BlockEnumerator2(ShortPairList collection)
    {
        _index = (NativeSize)(-1);
        _collection = collection;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _index = (NativeSize)(-1);
    }

    public ShortPair Current
    {
        get { return _collection[_index]; }
    }

    object IEnumerator.Current
    {
        get { return _collection[_index]; }
    }

    public bool MoveNext()
    {
        _index += 1;
        return (long)_index < (long)_collection.Size();
    }
}

internal sealed partial class IdEnumerator : IEnumerator<uint>, IEnumerator, IDisposable
{
    /// <summary>
    /// Same index walk over a UIntList; Current returns the uint at the current index.
    /// </summary>
    private UIntList _collection;
    private NativeSize _index;

    public IdEnumerator(UIntList collection)
    {
        _index = (NativeSize)(-1);
        _collection = collection;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _index = (NativeSize)(-1);
    }

    public uint Current
    {
        get { return _collection[_index]; }
    }

    object IEnumerator.Current
    {
        get { return _collection[_index]; }
    }

    public bool MoveNext()
    {
        _index += 1;
        return (long)_index < (long)_collection.Size();
    }
}

internal sealed partial class RecordEnumerator2 : IEnumerator<Int4Vector>, IEnumerator, IDisposable
{
    /// <summary>
    /// Same index walk over an Int4VectorList.
    /// </summary>
    private Int4VectorList _collection;
    private NativeSize _index;

    public RecordEnumerator2(Int4VectorList collection)
    {
        _index = (NativeSize)(-1);
        _collection = collection;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _index = (NativeSize)(-1);
    }

    public Int4Vector Current
    {
        get { return _collection[_index]; }
    }

    object IEnumerator.Current
    {
        get { return _collection[_index]; }
    }

    public bool MoveNext()
    {
        _index += 1;
        return (long)_index < (long)_collection.Size();
    }
}

internal sealed partial class SectionEnumerator : IEnumerator<ScalarValue>, IEnumerator, IDisposable
{
    /// <summary>
    /// Same index walk over a FloatScalarList, yielding ScalarValue items.
    /// </summary>
    private FloatScalarList _collection;
    private NativeSize _index;

    public SectionEnumerator(FloatScalarList collection)
    {
        _index = (NativeSize)(-1);
        _collection = collection;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _index = (NativeSize)(-1);
    }

    public ScalarValue Current
    {
        get { return _collection[_index]; }
    }

    object IEnumerator.Current
    {
        get { return _collection[_index]; }
    }

    public bool MoveNext()
    {
        _index += 1;
        return (long)_index < (long)_collection.Size();
    }
}

internal sealed partial class ChunkEnumerator2 : IEnumerator<ULongVector2>, IEnumerator, IDisposable
{
    /// <summary>
    /// Same index walk over a ULongVector2List.
    /// </summary>
    private ULongVector2List _collection;
    private NativeSize _index;

    public ChunkEnumerator2(ULongVector2List collection)
    {
        _index = (NativeSize)(-1);
        _collection = collection;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _index = (NativeSize)(-1);
    }

    public ULongVector2 Current
    {
        get { return _collection[_index]; }
    }

    object IEnumerator.Current
    {
        get { return _collection[_index]; }
    }

    public bool MoveNext()
    {
        _index += 1;
        return (long)_index < (long)_collection.Size();
    }
}

internal sealed partial class SegmentEnumerator : IEnumerator<Chunk>, IEnumerator, IDisposable
{
    /// <summary>
    /// Same index walk over a ChunkList, yielding Chunk items.
    /// </summary>
    private ChunkList _collection;
    private NativeSize _index;

    public SegmentEnumerator(ChunkList collection)
    {
        _index = (NativeSize)(-1);
        _collection = collection;
    }

    void IDisposable.Dispose()
    {
    }

    public void Reset()
    {
        _index = (NativeSize)(-1);
    }

    public Chunk Current
    {
        get { return _collection[_index]; }
    }

    object IEnumerator.Current
    {
        get { return _collection[_index]; }
    }

    public bool MoveNext()
    {
        _index += 1;
        return (long)_index < (long)_collection.Size();
    }
}

/// <summary>
/// Typed value of kind 20 that holds a native-sized unsigned integer and can take its value from
/// several other kinds.
/// </summary>
internal sealed class NativeUIntValue : TypedValue
{
    private nuint _value;

    public NativeUIntValue() : base(20)
    {
    }

    public nuint GetValue()
    {
        return _value;
    }

    public void SetValue(nuint value)
    {
        _value = value;
    }

    /// <summary>
    /// The copy gets the same value and flags; its kind is 20 from its constructor.
    /// </summary>
    public override TypedValue Clone()
    {
        NativeUIntValue copy = new NativeUIntValue();
        copy.SetValue(_value);
        copy.SetFlags(GetFlags());
        return copy;
    }

    public override object Payload
    {
        get { return GetValue(); }
        // The setter unboxes to nuint, so an object that is not a boxed nuint throws
        // InvalidCastException.
        set { SetValue((nuint)value); }
    }

    /// <summary>
    /// Flags are copied before the kind switch, so an unsupported kind still overwrites the flags
    /// before the exception.
    /// </summary>
    public override TypedValue CopyFrom(TypedValue source)
    {
        SetFlags(source.GetFlags());
        // Each case casts the source to the class that matches its kind code and converts its
        // value, widening some through uint or ulong first.
        switch (source.GetKind())
        {
            case 20:
                SetValue(((NativeUIntValue)source).GetValue());
                break;
            case 12:
                SetValue((nuint)(uint)((CharValue)source).GetValue());
                break;
            case 1:
                SetValue((nuint)(ulong)((BoolValue)source).GetValue());
                break;
            case 16:
                SetValue((nuint)(uint)((TeValue)source).GetValue());
                break;
            case 3:
                SetValue((nuint)((AcpValue)source).GetValue());
                break;
            case 13:
                SetValue((nuint)(ulong)((BflValue)source).GetValue());
                break;
            case 14:
                SetValue((nuint)((ULongValue2)source).Value2());
                break;
            case 7:
                SetValue((nuint)((ObjectValueNode)source).GetValue());
                break;
            case 22:
                SetValue((nuint)(ulong)((DoubleValue)source).GetValue());
                break;
            case 19:
                // The enum value goes through Convert.ToUInt64 and then the UIntPtr constructor,
                // which throws OverflowException in a 32-bit process if the result exceeds 32
                // bits.
                SetValue(new UIntPtr(Convert.ToUInt64(((EnumWrapper)source).GetEnum())));
                break;
            case 8:
                SetValue((nuint)(ulong)((ByteCountValue)source).GetValue());
                break;
            // Any kind code not listed here, such as 2, throws ArgumentOutOfRangeException.
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }
}
