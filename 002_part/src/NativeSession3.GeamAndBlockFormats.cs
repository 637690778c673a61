/*
 * Wraps native sparse-matrix routines that work on arrays of row offsets, column indices and
 * values, with one overload per element type (float, double, Vector2D, ComplexNumber) and a
 * matching NativeMethods2 entry point for each. Every method makes one NativeMethods2 call,
 * passing the session's NativeHandle first, each BufferArg, Layout or DeviceHandle2 as its handle,
 * and each NativeArray as its device pointer. Every method stores the returned status in the
 * shared lastStatus field and throws NativeException2 when it is non-zero. Structure-only count
 * overloads fill C's row offsets and a total, which the caller needs before sizing C's value and
 * index arrays. Likewise, the GetBufferSize queries return sizes that can be used to allocate the
 * byte buffers that later calls take.
 */
using System;
internal sealed partial class NativeSession3 : IDisposable
{
    /// <summary>
    /// Float overload of the three-input form: it takes A, B and D, each as a descriptor, an
    /// explicit entry count, values, row offsets and column indices, plus alpha, beta, a Layout and
    /// a scratch byte buffer, and writes C's values and indices. alpha and beta are passed as
    /// device pointers, not by value. countA, countB and countD are forwarded as given and are
    /// never compared with the array lengths, so the caller must keep them consistent.
    /// </summary>
    public void Dispatch(int rows, int columns, int depth, NativeArray<float> alpha, BufferArg descriptorA, int countA, NativeArray<float> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, int countB, NativeArray<float> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, NativeArray<float> beta, BufferArg descriptorD, int countD, NativeArray<float> valuesD, NativeArray<int> rowOffsetsD, NativeArray<int> columnIndicesD, BufferArg descriptorC, NativeArray<float> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC, Layout layout, NativeArray<byte> buffer)
    {
        // Every handle and device pointer is read at call time, so all descriptors, the Layout and
        // every array must still be alive here. C's row offsets are passed alongside its values
        // and indices, so they are expected to be filled already, for example by the
        // structure-only overload below.
        lastStatus = NativeMethods2.Scsrgemm2(NativeHandle, rows, columns, depth, alpha.GetDevicePointer(), descriptorA.GetHandle(), countA, valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), countB, valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), beta.GetDevicePointer(), descriptorD.GetHandle(), countD, valuesD.GetDevicePointer(), rowOffsetsD.GetDevicePointer(), columnIndicesD.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        // lastStatus is assigned before this test, so after a caught NativeException2 the field
        // still holds the failing code; after a successful call it holds 0.
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double counterpart of the float overload above. It has the same argument order, and alpha
    /// and beta are again double device arrays rather than scalars.
    /// </summary>
    public void Dispatch(int rows, int columns, int depth, NativeArray<double> alpha, BufferArg descriptorA, int countA, NativeArray<double> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, int countB, NativeArray<double> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, NativeArray<double> beta, BufferArg descriptorD, int countD, NativeArray<double> valuesD, NativeArray<int> rowOffsetsD, NativeArray<int> columnIndicesD, BufferArg descriptorC, NativeArray<double> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC, Layout layout, NativeArray<byte> buffer)
    {
        lastStatus = NativeMethods2.Dcsrgemm2(NativeHandle, rows, columns, depth, alpha.GetDevicePointer(), descriptorA.GetHandle(), countA, valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), countB, valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), beta.GetDevicePointer(), descriptorD.GetHandle(), countD, valuesD.GetDevicePointer(), rowOffsetsD.GetDevicePointer(), columnIndicesD.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D counterpart. alpha, beta and all three value arrays share the Vector2D element type
    /// and are forwarded to the C-prefixed entry point.
    /// </summary>
    public void Dispatch(int rows, int columns, int depth, NativeArray<Vector2D> alpha, BufferArg descriptorA, int countA, NativeArray<Vector2D> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, int countB, NativeArray<Vector2D> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, NativeArray<Vector2D> beta, BufferArg descriptorD, int countD, NativeArray<Vector2D> valuesD, NativeArray<int> rowOffsetsD, NativeArray<int> columnIndicesD, BufferArg descriptorC, NativeArray<Vector2D> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC, Layout layout, NativeArray<byte> buffer)
    {
        lastStatus = NativeMethods2.Ccsrgemm2(NativeHandle, rows, columns, depth, alpha.GetDevicePointer(), descriptorA.GetHandle(), countA, valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), countB, valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), beta.GetDevicePointer(), descriptorD.GetHandle(), countD, valuesD.GetDevicePointer(), rowOffsetsD.GetDevicePointer(), columnIndicesD.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber counterpart, routed to the Z-prefixed entry point. The counts for A, B and D
    /// are still supplied by the caller rather than derived from array lengths.
    /// </summary>
    public void Dispatch(int rows, int columns, int depth, NativeArray<ComplexNumber> alpha, BufferArg descriptorA, int countA, NativeArray<ComplexNumber> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, int countB, NativeArray<ComplexNumber> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, NativeArray<ComplexNumber> beta, BufferArg descriptorD, int countD, NativeArray<ComplexNumber> valuesD, NativeArray<int> rowOffsetsD, NativeArray<int> columnIndicesD, BufferArg descriptorC, NativeArray<ComplexNumber> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC, Layout layout, NativeArray<byte> buffer)
    {
        lastStatus = NativeMethods2.Zcsrgemm2(NativeHandle, rows, columns, depth, alpha.GetDevicePointer(), descriptorA.GetHandle(), countA, valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), countB, valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), beta.GetDevicePointer(), descriptorD.GetHandle(), countD, valuesD.GetDevicePointer(), rowOffsetsD.GetDevicePointer(), columnIndicesD.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Structure-only step for the three-input form: it takes no values, alpha or beta. It writes
    /// C's row offsets and a total entry count into device memory through totalCount. That total is
    /// what the caller needs to allocate C's column indices and values before calling one of the
    /// value overloads above with the same descriptors, Layout and buffer.
    /// </summary>
    public void Dispatch(int rows, int columns, int depth, BufferArg descriptorA, int countA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, int countB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorD, int countD, NativeArray<int> rowOffsetsD, NativeArray<int> columnIndicesD, BufferArg descriptorC, NativeArray<int> rowOffsetsC, NativeArray<int> totalCount, Layout layout, NativeArray<byte> buffer)
    {
        // totalCount is passed as a device pointer, so the result stays in that NativeArray. The
        // caller has to read it back before using it to size managed or native allocations.
        lastStatus = NativeMethods2.Xcsrgemm2Nnz(NativeHandle, rows, columns, depth, descriptorA.GetHandle(), countA, rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), countB, rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorD.GetHandle(), countD, rowOffsetsD.GetDevicePointer(), columnIndicesD.GetDevicePointer(), descriptorC.GetHandle(), rowOffsetsC.GetDevicePointer(), totalCount.GetDevicePointer(), layout.GetHandle(), buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Same structure-only step, but the total is returned through a ref int. It lands directly in
    /// the caller's variable instead of a device array.
    /// </summary>
    public void Dispatch(int rows, int columns, int depth, BufferArg descriptorA, int countA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, int countB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorD, int countD, NativeArray<int> rowOffsetsD, NativeArray<int> columnIndicesD, BufferArg descriptorC, NativeArray<int> rowOffsetsC, ref int totalCount, Layout layout, NativeArray<byte> buffer)
    {
        // ref totalCount refers to the caller's own variable, so a value written by the native
        // side is visible to the caller as soon as this returns. On failure the throw happens
        // after the call, and the variable may already have been changed.
        lastStatus = NativeMethods2.Xcsrgemm2Nnz(NativeHandle, rows, columns, depth, descriptorA.GetHandle(), countA, rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), countB, rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorD.GetHandle(), countD, rowOffsetsD.GetDevicePointer(), columnIndicesD.GetDevicePointer(), descriptorC.GetHandle(), rowOffsetsC.GetDevicePointer(), ref totalCount, layout.GetHandle(), buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Structure-only step for the two-input form (A and B only, no D, Layout or buffer). It fills
    /// C's row offsets and writes the total into the totalCount device array. Unlike the
    /// three-input form, no entry counts are taken as parameters.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptorA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<int> rowOffsetsC, NativeArray<int> totalCount)
    {
        // Each input's entry count is taken from its column-index array length. A columnIndicesA
        // of 7 elements sends 7 for A even if fewer entries are meaningful, so the arrays must be
        // sized exactly to the stored entries. The (int) cast narrows whatever GetLength returns.
        lastStatus = NativeMethods2.XcsrgeamNnz(NativeHandle, rows, columns, descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), rowOffsetsC.GetDevicePointer(), totalCount.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ref int variant of the two-input structure step. The total is written straight into the
    /// caller's variable; the counts are again derived from the column-index lengths.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptorA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, BufferArg descriptorB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<int> rowOffsetsC, ref int totalCount)
    {
        // Same argument order as the device-array variant, except for the final ref totalCount.
        // Both variants call the same XcsrgeamNnz name, and the compiler picks between them by
        // argument type.
        lastStatus = NativeMethods2.XcsrgeamNnz(NativeHandle, rows, columns, descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), rowOffsetsC.GetDevicePointer(), ref totalCount);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Two-input value step with float alpha and beta passed as plain values. The element type
    /// picks the NativeMethods2.Csrgeam overload at compile time. C's row offsets, column indices
    /// and values are expected to be allocated from the total produced by the structure step.
    /// </summary>
    public void Dispatch(int rows, int columns, float alpha, BufferArg descriptorA, NativeArray<float> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, float beta, BufferArg descriptorB, NativeArray<float> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<float> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        // ref alpha and ref beta point at this method's parameter copies, not at the caller's
        // variables. Anything the native side writes through them is lost when the method returns,
        // and the caller's scalars are unchanged.
        lastStatus = NativeMethods2.Csrgeam(NativeHandle, rows, columns, ref alpha, descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), ref beta, descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double version of the by-value scalar form. As with the float overload, the counts for A and
    /// B come from the lengths of columnIndicesA and columnIndicesB.
    /// </summary>
    public void Dispatch(int rows, int columns, double alpha, BufferArg descriptorA, NativeArray<double> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, double beta, BufferArg descriptorB, NativeArray<double> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<double> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Csrgeam(NativeHandle, rows, columns, ref alpha, descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), ref beta, descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D version of the by-value scalar form. alpha and beta are copied into parameters and
    /// passed by ref to the matching Csrgeam overload.
    /// </summary>
    public void Dispatch(int rows, int columns, Vector2D alpha, BufferArg descriptorA, NativeArray<Vector2D> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, Vector2D beta, BufferArg descriptorB, NativeArray<Vector2D> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<Vector2D> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Csrgeam(NativeHandle, rows, columns, ref alpha, descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), ref beta, descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber version of the by-value scalar form. The same Csrgeam name is resolved by the
    /// ComplexNumber element type of the arguments.
    /// </summary>
    public void Dispatch(int rows, int columns, ComplexNumber alpha, BufferArg descriptorA, NativeArray<ComplexNumber> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, ComplexNumber beta, BufferArg descriptorB, NativeArray<ComplexNumber> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<ComplexNumber> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Csrgeam(NativeHandle, rows, columns, ref alpha, descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), ref beta, descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Two-input value step where alpha and beta are NativeArray&lt;float&gt; and are passed as
    /// device pointers. This lets the scalars stay in device memory, while the rest of the
    /// arguments match the by-value float overload.
    /// </summary>
    public void Dispatch(int rows, int columns, NativeArray<float> alpha, BufferArg descriptorA, NativeArray<float> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, NativeArray<float> beta, BufferArg descriptorB, NativeArray<float> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<float> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        // Unlike the by-value overloads, this uses the S-prefixed entry point. The counts are
        // still the column-index array lengths, so a mismatch between those lengths and the row
        // offsets is passed through unchecked.
        lastStatus = NativeMethods2.Scsrgeam(NativeHandle, rows, columns, alpha.GetDevicePointer(), descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), beta.GetDevicePointer(), descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double device-scalar variant that calls Dcsrgeam. Both scalar arrays are read through their
    /// device pointers when the call runs.
    /// </summary>
    public void Dispatch(int rows, int columns, NativeArray<double> alpha, BufferArg descriptorA, NativeArray<double> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, NativeArray<double> beta, BufferArg descriptorB, NativeArray<double> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<double> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Dcsrgeam(NativeHandle, rows, columns, alpha.GetDevicePointer(), descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), beta.GetDevicePointer(), descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D device-scalar variant that calls Ccsrgeam. The element type of alpha and beta must
    /// match the value arrays for this overload to be chosen.
    /// </summary>
    public void Dispatch(int rows, int columns, NativeArray<Vector2D> alpha, BufferArg descriptorA, NativeArray<Vector2D> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, NativeArray<Vector2D> beta, BufferArg descriptorB, NativeArray<Vector2D> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<Vector2D> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Ccsrgeam(NativeHandle, rows, columns, alpha.GetDevicePointer(), descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), beta.GetDevicePointer(), descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber device-scalar variant that calls Zcsrgeam. The descriptors for A, B and C are
    /// all converted to handles in the same call.
    /// </summary>
    public void Dispatch(int rows, int columns, NativeArray<ComplexNumber> alpha, BufferArg descriptorA, NativeArray<ComplexNumber> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, NativeArray<ComplexNumber> beta, BufferArg descriptorB, NativeArray<ComplexNumber> valuesB, NativeArray<int> rowOffsetsB, NativeArray<int> columnIndicesB, BufferArg descriptorC, NativeArray<ComplexNumber> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Zcsrgeam(NativeHandle, rows, columns, alpha.GetDevicePointer(), descriptorA.GetHandle(), (int)columnIndicesA.GetLength(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), beta.GetDevicePointer(), descriptorB.GetHandle(), (int)columnIndicesB.GetLength(), valuesB.GetDevicePointer(), rowOffsetsB.GetDevicePointer(), columnIndicesB.GetDevicePointer(), descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Takes one matrix (descriptor, values, row offsets, column indices) with a float threshold
    /// and fills two int output arrays and an Output handle. It also reports a count through the
    /// caller's ref int.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, float threshold, ref int count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        // ref threshold refers to this method's parameter copy, so a caller passing 0.5f still
        // holds 0.5f afterwards whatever the native side writes. ref count is the caller's own
        // variable, so a count written here is visible after the call, even if the later status
        // check throws.
        lastStatus = NativeMethods2.Csrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), ref threshold, ref count, outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double-threshold counterpart. The same Csrcolor name is chosen by the double values and
    /// threshold, and count is again returned through the caller's variable.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, double threshold, ref int count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        lastStatus = NativeMethods2.Csrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), ref threshold, ref count, outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D values with a float threshold, forwarded to Scsrcolor. The threshold is still a
    /// by-value copy passed by ref, and count still reaches the caller.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, float threshold, ref int count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        lastStatus = NativeMethods2.Scsrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), ref threshold, ref count, outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber values with a double threshold, forwarded to Dcsrcolor. The by-value threshold
    /// and ref count behave as in the overloads above.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, double threshold, ref int count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        lastStatus = NativeMethods2.Dcsrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), ref threshold, ref count, outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// All-device form of the single-matrix step: threshold and count are NativeArray parameters
    /// passed as device pointers. Any count result stays in the count array until the caller reads
    /// it back; no managed variable is written.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<float> threshold, NativeArray<int> count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        // The threshold array is read at call time through its device pointer, so its contents
        // must be set before this call. A zero-length array still yields a pointer, and what the
        // native side does with it is not checked here.
        lastStatus = NativeMethods2.Scsrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), threshold.GetDevicePointer(), count.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double all-device variant that calls Dcsrcolor. The values and threshold both use double
    /// element arrays.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<double> threshold, NativeArray<int> count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        lastStatus = NativeMethods2.Dcsrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), threshold.GetDevicePointer(), count.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D values with a float threshold array, forwarded to Ccsrcolor. Count and both index
    /// outputs are device arrays.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<float> threshold, NativeArray<int> count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        lastStatus = NativeMethods2.Ccsrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), threshold.GetDevicePointer(), count.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber values with a double threshold array, forwarded to Zcsrcolor. The Output
    /// handle is taken at call time like the descriptor.
    /// </summary>
    public void Dispatch(int rows, int columns, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, NativeArray<double> threshold, NativeArray<int> count, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Output output)
    {
        lastStatus = NativeMethods2.Zcsrcolor(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), threshold.GetDevicePointer(), count.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), output.GetHandle());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// This takes a descriptor, the handle of the given DeviceHandle2 and a compressed matrix, with
    /// no dimensions or counts passed. context must still be valid when this is called, since only
    /// its handle is forwarded.
    /// </summary>
    public void Dispatch(BufferArg descriptor, DeviceHandle2 context, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        // Only pointers and handles are passed, so the sizes of values, rowOffsets and
        // columnIndices are never checked here. They must already be large enough for whatever the
        // native call writes.
        lastStatus = NativeMethods2.Shyb2csr(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double counterpart of the descriptor-and-context overload above, forwarded to Dhyb2csr. The
    /// three arrays are passed as device pointers in the same order.
    /// </summary>
    public void Dispatch(BufferArg descriptor, DeviceHandle2 context, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        lastStatus = NativeMethods2.Dhyb2csr(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D counterpart forwarded to Chyb2csr. As with the float version, the DeviceHandle2
    /// handle is taken when the call runs.
    /// </summary>
    public void Dispatch(BufferArg descriptor, DeviceHandle2 context, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        lastStatus = NativeMethods2.Chyb2csr(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber counterpart forwarded to Zhyb2csr. No dimensions accompany the arrays, so any
    /// size information must come through the descriptor or context handles.
    /// </summary>
    public void Dispatch(BufferArg descriptor, DeviceHandle2 context, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        lastStatus = NativeMethods2.Zhyb2csr(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Despite the name, this runs synchronously from the managed side, like every Dispatch here:
    /// one native call, then the status check. It takes rows, columns and a matrix's three arrays,
    /// plus a DeviceHandle2 whose handle is forwarded. flags and options are passed through
    /// unchanged without validation.
    /// </summary>
    public void Enqueue(int rows, int columns, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, DeviceHandle2 context, int flags, Options options)
    {
        // context.GetHandle() is evaluated during this call, so the DeviceHandle2 must not be
        // disposed before it. The flags int and Options value reach the native side exactly as
        // given.
        lastStatus = NativeMethods2.Scsc2hyb(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), context.GetHandle(), flags, options);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double version forwarded to Dcsc2hyb. The rows and columns are passed straight through and
    /// are not compared with the array lengths.
    /// </summary>
    public void Enqueue(int rows, int columns, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, DeviceHandle2 context, int flags, Options options)
    {
        lastStatus = NativeMethods2.Dcsc2hyb(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), context.GetHandle(), flags, options);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D version forwarded to Ccsc2hyb. Its arguments follow the same order as the float
    /// overload.
    /// </summary>
    public void Enqueue(int rows, int columns, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, DeviceHandle2 context, int flags, Options options)
    {
        lastStatus = NativeMethods2.Ccsc2hyb(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), context.GetHandle(), flags, options);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber version forwarded to Zcsc2hyb, with the same pass-through of flags and
    /// options.
    /// </summary>
    public void Enqueue(int rows, int columns, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, DeviceHandle2 context, int flags, Options options)
    {
        lastStatus = NativeMethods2.Zcsc2hyb(NativeHandle, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), context.GetHandle(), flags, options);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Takes the same descriptor, context and three arrays as the no-dimension Dispatch overloads,
    /// but forwards them to the Shyb2csc entry point instead. It is synchronous from the managed
    /// side: status is checked right after the call returns.
    /// </summary>
    public void Enqueue(BufferArg descriptor, DeviceHandle2 context, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        // No counts or dimensions are passed, so the three arrays must already be allocated to
        // whatever size the native call expects.
        lastStatus = NativeMethods2.Shyb2csc(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double counterpart forwarded to Dhyb2csc. The context must still be alive, since only its
    /// handle goes across.
    /// </summary>
    public void Enqueue(BufferArg descriptor, DeviceHandle2 context, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        lastStatus = NativeMethods2.Dhyb2csc(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D counterpart forwarded to Chyb2csc, with the same argument order.
    /// </summary>
    public void Enqueue(BufferArg descriptor, DeviceHandle2 context, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        lastStatus = NativeMethods2.Chyb2csc(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber counterpart forwarded to Zhyb2csc. As in every method here, a non-zero status
    /// is kept in lastStatus and thrown as NativeException2.
    /// </summary>
    public void Enqueue(BufferArg descriptor, DeviceHandle2 context, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices)
    {
        lastStatus = NativeMethods2.Zhyb2csc(NativeHandle, descriptor.GetHandle(), context.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Structure-only step for the blockSize conversion: it passes a Target value, rows, columns,
    /// A's row offsets and column indices, and a single blockSize. It writes C's row offsets and a
    /// total into the totalCount device array. That total is what the caller needs to size C's
    /// column indices and values for the value overloads below.
    /// </summary>
    public void Dispatch(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<int> rowOffsetsC, NativeArray<int> totalCount)
    {
        // blockSize is forwarded unchecked, so a zero or negative value is handled, or rejected,
        // only on the native side. In that case the error arrives here as a non-zero status.
        lastStatus = NativeMethods2.Xcsr2bsrNnz(NativeHandle, target, rows, columns, descriptorA.GetHandle(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), rowOffsetsC.GetDevicePointer(), totalCount.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ref int variant of the blockSize structure step. The total is written straight into the
    /// caller's variable instead of a device array.
    /// </summary>
    public void Dispatch(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<int> rowOffsetsC, ref int totalCount)
    {
        // Because totalCount is the caller's variable, it may already hold a native-written value
        // when a non-zero status makes the next line throw.
        lastStatus = NativeMethods2.Xcsr2bsrNnz(NativeHandle, target, rows, columns, descriptorA.GetHandle(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), rowOffsetsC.GetDevicePointer(), ref totalCount);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Float value step for the blockSize conversion. It takes A's values and indices and writes
    /// C's values, row offsets and column indices. C's arrays are expected to be allocated from the
    /// total from the matching structure step, using the same Target, rows, columns and blockSize.
    /// </summary>
    public void Dispatch(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<float> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<float> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Scsr2bsr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double value step forwarded to Dcsr2bsr, with the same argument order and expectations as
    /// the float one.
    /// </summary>
    public void Dispatch(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<double> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<double> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Dcsr2bsr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D value step forwarded to Ccsr2bsr.
    /// </summary>
    public void Dispatch(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<Vector2D> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<Vector2D> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Ccsr2bsr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber value step forwarded to Zcsr2bsr. Target is passed through as its enum value.
    /// </summary>
    public void Dispatch(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<ComplexNumber> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<ComplexNumber> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Zcsr2bsr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Reverse-direction blockSize conversion, forwarded to Sbsr2csr, with the same parameter shape
    /// as the Dispatch overloads just above. There is no structure-only step for it here, so the
    /// caller must size C's arrays on its own.
    /// </summary>
    public void Enqueue(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<float> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<float> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Sbsr2csr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double reverse conversion forwarded to Dbsr2csr. Like the other Enqueue methods, it
    /// completes the status check before returning.
    /// </summary>
    public void Enqueue(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<double> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<double> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Dbsr2csr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D reverse conversion forwarded to Cbsr2csr.
    /// </summary>
    public void Enqueue(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<Vector2D> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<Vector2D> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Cbsr2csr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber reverse conversion forwarded to Zbsr2csr, with blockSize, rows and columns
    /// forwarded unchanged.
    /// </summary>
    public void Enqueue(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<ComplexNumber> valuesA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockSize, BufferArg descriptorC, NativeArray<ComplexNumber> valuesC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        lastStatus = NativeMethods2.Zbsr2csr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), valuesA.GetDevicePointer(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockSize, descriptorC.GetHandle(), valuesC.GetDevicePointer(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Returns a byte size reported by the native side for a matrix with blockRows by blockColumns
    /// blocks. The returned value can be used to size the NativeArray&lt;byte&gt; buffer taken by
    /// the Mode2 Dispatch overloads below, whose block parameters match these.
    /// </summary>
    public NativeSize GetBufferSize(int rows, int columns, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        // Starts at zero, but a zero is never returned after a failed query, because a non-zero
        // status throws before the return.
        NativeSize size = (NativeSize)0;
        // The entry count is the column-index array length. When the later Dispatch receives an
        // explicit count, it should equal this length; otherwise the size and the work describe
        // different inputs.
        lastStatus = NativeMethods2.Sgebsr2gebscBufferSizeExt(NativeHandle, rows, columns, (int)columnIndices.GetLength(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        // The value is whatever the native call wrote into size, and it is returned without any
        // adjustment or rounding.
        return size;
    }
    /// <summary>
    /// Double size query forwarded to Dgebsr2gebscBufferSizeExt. The count is again taken from
    /// columnIndices.GetLength().
    /// </summary>
    public NativeSize GetBufferSize(int rows, int columns, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Dgebsr2gebscBufferSizeExt(NativeHandle, rows, columns, (int)columnIndices.GetLength(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Vector2D size query forwarded to Cgebsr2gebscBufferSizeExt.
    /// </summary>
    public NativeSize GetBufferSize(int rows, int columns, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Cgebsr2gebscBufferSizeExt(NativeHandle, rows, columns, (int)columnIndices.GetLength(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// ComplexNumber size query forwarded to Zgebsr2gebscBufferSizeExt.
    /// </summary>
    public NativeSize GetBufferSize(int rows, int columns, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Zgebsr2gebscBufferSizeExt(NativeHandle, rows, columns, (int)columnIndices.GetLength(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Size query that also takes a Target and a descriptor but no entry count. Only rows, columns,
    /// the three arrays' pointers and the block dimensions describe the input.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        // As in the other queries, size is filled by ref and returned only after the status check
        // passes.
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Scsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Double size query forwarded to Dcsr2gebsrBufferSizeExt.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Dcsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Vector2D size query forwarded to Ccsr2gebsrBufferSizeExt.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Ccsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// ComplexNumber size query forwarded to Zcsr2gebsrBufferSizeExt, with the descriptor handle
    /// read at call time.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Zcsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Size query that takes both a source block shape and a target block shape, plus a Target and
    /// descriptor. Four block dimensions are forwarded in source-then-target order, so swapping
    /// them changes which shape the size is computed for.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns)
    {
        NativeSize size = (NativeSize)0;
        // Here the column-index length is passed after rows and columns and before the descriptor
        // handle. That position differs from the plain size queries, though it is still derived
        // the same way.
        lastStatus = NativeMethods2.Sgebsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), sourceBlockRows, sourceBlockColumns, targetBlockRows, targetBlockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Double source-and-target size query forwarded to Dgebsr2gebsrBufferSizeExt.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Dgebsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), sourceBlockRows, sourceBlockColumns, targetBlockRows, targetBlockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Vector2D source-and-target size query forwarded to Cgebsr2gebsrBufferSizeExt.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Cgebsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), sourceBlockRows, sourceBlockColumns, targetBlockRows, targetBlockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// ComplexNumber source-and-target size query forwarded to Zgebsr2gebsrBufferSizeExt.
    /// </summary>
    public NativeSize GetBufferSize(Target target, int rows, int columns, BufferArg descriptor, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int sourceBlockRows, int sourceBlockColumns, int targetBlockRows, int targetBlockColumns)
    {
        NativeSize size = (NativeSize)0;
        lastStatus = NativeMethods2.Zgebsr2gebsrBufferSizeExt(NativeHandle, target, rows, columns, (int)columnIndices.GetLength(), descriptor.GetHandle(), values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), sourceBlockRows, sourceBlockColumns, targetBlockRows, targetBlockColumns, ref size);
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
        return size;
    }
    /// <summary>
    /// Float block transform that takes an explicit count, the input arrays, block dimensions,
    /// separate output arrays, a Mode2, ExecOptions and a scratch byte buffer. The buffer is passed
    /// only as a pointer, so its length is never checked against the size from the matching
    /// GetBufferSize call.
    /// </summary>
    public void Dispatch(int rows, int columns, int count, NativeArray<float> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns, NativeArray<float> outputValues, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Mode2 mode, ExecOptions options, NativeArray<byte> buffer)
    {
        // mode and options are forwarded as enum values unchanged. The count here is the caller's,
        // unlike the size query, which used columnIndices.GetLength().
        lastStatus = NativeMethods2.Sgebsr2gebsc(NativeHandle, rows, columns, count, values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, outputValues.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), mode, options, buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Double block transform forwarded to Dgebsr2gebsc, with the same buffer and count
    /// expectations as the float one.
    /// </summary>
    public void Dispatch(int rows, int columns, int count, NativeArray<double> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns, NativeArray<double> outputValues, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Mode2 mode, ExecOptions options, NativeArray<byte> buffer)
    {
        lastStatus = NativeMethods2.Dgebsr2gebsc(NativeHandle, rows, columns, count, values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, outputValues.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), mode, options, buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Vector2D block transform forwarded to Cgebsr2gebsc.
    /// </summary>
    public void Dispatch(int rows, int columns, int count, NativeArray<Vector2D> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns, NativeArray<Vector2D> outputValues, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Mode2 mode, ExecOptions options, NativeArray<byte> buffer)
    {
        lastStatus = NativeMethods2.Cgebsr2gebsc(NativeHandle, rows, columns, count, values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, outputValues.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), mode, options, buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// ComplexNumber block transform forwarded to Zgebsr2gebsc. The output arrays must be allocated
    /// before this call, since only their pointers go across.
    /// </summary>
    public void Dispatch(int rows, int columns, int count, NativeArray<ComplexNumber> values, NativeArray<int> rowOffsets, NativeArray<int> columnIndices, int blockRows, int blockColumns, NativeArray<ComplexNumber> outputValues, NativeArray<int> outputOffsets, NativeArray<int> outputIndices, Mode2 mode, ExecOptions options, NativeArray<byte> buffer)
    {
        lastStatus = NativeMethods2.Zgebsr2gebsc(NativeHandle, rows, columns, count, values.GetDevicePointer(), rowOffsets.GetDevicePointer(), columnIndices.GetDevicePointer(), blockRows, blockColumns, outputValues.GetDevicePointer(), outputOffsets.GetDevicePointer(), outputIndices.GetDevicePointer(), mode, options, buffer.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
    /// <summary>
    /// Structure-only conversion that takes A's row offsets and column indices with blockRows and
    /// blockColumns, and fills C's row offsets and column indices. It has no value arrays and no
    /// element-type overloads, so one method serves every value type.
    /// </summary>
    public void Dispatch(Target target, int rows, int columns, BufferArg descriptorA, NativeArray<int> rowOffsetsA, NativeArray<int> columnIndicesA, int blockRows, int blockColumns, BufferArg descriptorC, NativeArray<int> rowOffsetsC, NativeArray<int> columnIndicesC)
    {
        // Target, both block dimensions and both descriptors are forwarded unchecked. Invalid
        // sizes surface only as a non-zero status, which is stored in lastStatus and thrown as
        // NativeException2.
        lastStatus = NativeMethods2.Xgebsr2csr(NativeHandle, target, rows, columns, descriptorA.GetHandle(), rowOffsetsA.GetDevicePointer(), columnIndicesA.GetDevicePointer(), blockRows, blockColumns, descriptorC.GetHandle(), rowOffsetsC.GetDevicePointer(), columnIndicesC.GetDevicePointer());
        if (lastStatus != 0)
        {
            throw new NativeException2(lastStatus);
        }
    }
}
