/*
 * Wraps a three-channel image of 16-bit values that lives in native memory. Nearly every operation
 * is forwarded to a SignalInterop.Kernels routine, which receives the base handle, byte offset and
 * Stride region size of this matrix and of any operand. Each instance method that stores a result
 * writes the returned status into LastStatus before handing it to NativeException3.Check, so a
 * failing kernel becomes an exception while LastStatus still records the status. Operations that
 * need scratch memory pair a size query with two overloads: one allocates and disposes a temporary
 * byte buffer per call, and one checks a caller buffer against the queried size. Overloads taking
 * Flags2 also pass NativeHandle4, Extent and Pitch, and the static methods work on three separate
 * planes described by ArrayDescriptorB objects.
 */
using System;

/// <summary>
/// Three-channel 16-bit matrix held in native memory, with native image operations on it
/// </summary>
internal sealed class Short3Matrix : MatrixBase
{
    /// <summary>
    /// Allocates a fresh native buffer for width by height pixels. Offset is passed by reference so
    /// the allocator can set the byte offset of the first element.
    /// </summary>
    public Short3Matrix(int width, int height)
    {
        // Extent and Stride both start at the full width and height, so every kernel call that
        // passes Stride covers the whole buffer until the base class changes it.
        Extent.Width = width;
        Extent.Height = height;
        Stride.Width = width;
        Stride.Height = height;
        // ElementCount is the channel count that Apply, ApplySlice and FillChannel use to reject
        // out-of-range channel indices.
        ElementCount = 3;
        IsReadOnly = true;
        // ElementStride is the byte size of one 16-bit channel value. Channel methods add channel
        // * ElementStride to the base handle, so channel 2 starts 4 bytes into each pixel.
        ElementStride = 2;
        // A zero native handle means the allocation failed, and the constructor throws instead of
        // leaving a matrix with no memory behind it.
        NativeHandle4 = SignalInterop.Kernels.Builder.Allocate(width, height, ref Offset);
        if (NativeHandle4.Handle == (NativeSize)0)
        {
            throw new NativeException3(StringTable.Get(751342243), null);
        }
        // BaseHandle is set to the same handle as NativeHandle4. Plain kernels read BaseHandle
        // while bordered, colour-twist and geometry kernels read NativeHandle4, so every
        // constructor must keep the two equal.
        BaseHandle = NativeHandle4;
    }

    /// <summary>
    /// Wraps an existing native buffer without allocating and without the zero-handle check. Layout
    /// values come entirely from the arguments, and ElementCount and ElementStride are fixed to the
    /// same values as in the allocating constructor.
    /// </summary>
    public Short3Matrix(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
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
    /// Same as the full wrapping constructor, with isReadOnly defaulting to false.
    /// </summary>
    public Short3Matrix(BufferHandle handle, int width, int height, int offset) :
        this(handle, width, height, offset, false)
    {
    }

    /// <summary>
    /// Builds a view from another matrix by taking its native handle, width, height and offset
    /// instead of allocating. The view is never read-only, whatever the source's setting.
    /// </summary>
    public Short3Matrix(MatrixBase source) :
        this(source.GetNativeHandle(), source.GetWidth(), source.GetHeight(), source.GetOffset(), false)
    {
    }

    /// <summary>
    /// Allocates through the width and height constructor, so a zero handle throws here as well.
    /// </summary>
    public Short3Matrix(Dimensions2 size) :
        this(size.Width, size.Height)
    {
    }

    /// <summary>
    /// Forwards the size's width and height to the five-argument wrapping constructor.
    /// </summary>
    public Short3Matrix(BufferHandle handle, Dimensions2 size, int offset, bool isReadOnly) :
        this(handle, size.Width, size.Height, offset, isReadOnly)
    {
    }

    /// <summary>
    /// Forwards to the four-argument wrapping constructor, which sets isReadOnly to false.
    /// </summary>
    public Short3Matrix(BufferHandle handle, Dimensions2 size, int offset) :
        this(handle, size.Width, size.Height, offset)
    {
    }

    /// <summary>
    /// The finalizer calls Dispose(false), the base class's finalization path, for instances that
    /// were never disposed explicitly.
    /// </summary>
    ~Short3Matrix()
    {
        Dispose(false);
    }

    /// <summary>
    /// Packs NativeHandle4 with Extent width, height and Offset into a typed NativeHandle3. Stride
    /// is not part of the result, so a narrower processing region set on this matrix is not carried
    /// over.
    /// </summary>
    public NativeHandle3<Short3Vector> ToHandle()
    {
        return new NativeHandle3<Short3Vector>(NativeHandle4, (NativeSize)Extent.Width, (NativeSize)Extent.Height, (NativeSize)Offset);
    }

    /// <summary>
    /// Lets a Short3Matrix be passed wherever a NativeHandle3&lt;Short3Vector&gt; is expected. It
    /// goes through ToHandle, so it has the same layout rules.
    /// </summary>
    public static implicit operator NativeHandle3<Short3Vector>(Short3Matrix matrix)
    {
        return matrix.ToHandle();
    }

    /// <summary>
    /// The reverse conversion is delegated to HandleConverter.ToShort3Matrix, and its rules for
    /// ownership and layout live there.
    /// </summary>
    public static implicit operator Short3Matrix(NativeHandle3<Short3Vector> handle)
    {
        return HandleConverter.ToShort3Matrix(handle);
    }

    /// <summary>
    /// Copies one channel of this matrix into the single-channel destination. The channel index is
    /// checked first, so an invalid index throws before any native call.
    /// </summary>
    public void Apply(ArrayDescriptorB destination, int channel)
    {
        // Valid channels are 0, 1 and 2. The non-short-circuit | evaluates both comparisons, which
        // makes no difference for plain integer tests.
        if (channel < 0 | channel >= ElementCount)
        {
            throw new ArgumentOutOfRangeException(StringTable.Get(751342349), StringTable.Get(751342218));
        }
        // Advancing the source pointer by channel * ElementStride makes the kernel start at the
        // chosen channel. For channel 1 that is 2 bytes past BaseHandle, while Offset still adds
        // the region start.
        LastStatus = SignalInterop.Kernels.Elementwise.CopyToChannel(BaseHandle + (NativeSize)(channel * ElementStride), Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Splits the interleaved pixels into three separate planes, in the order first, second, third.
    /// </summary>
    public void ApplyTernary(ArrayDescriptorB first, ArrayDescriptorB second, ArrayDescriptorB third)
    {
        BufferHandle[] planes = new BufferHandle[] { first.GetBaseHandle(), second.GetBaseHandle(), third.GetBaseHandle() };
        // Only first's offset is passed for all three planes, so the second and third descriptors
        // must use the same offset as the first.
        LastStatus = SignalInterop.Kernels.Elementwise.SplitPlanes(BaseHandle, Offset, planes, first.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Static inverse of ApplyTernary, merging three planes into the interleaved destination. The
    /// destination's stride is the region size, and because Check gets null no LastStatus is
    /// updated.
    /// </summary>
    public static void MergePlanes(ArrayDescriptorB first, ArrayDescriptorB second, ArrayDescriptorB third, Short3Matrix destination)
    {
        NativeException3.Check(SignalInterop.Kernels.Elementwise.MergePlanes(new BufferHandle[] { first.GetBaseHandle(), second.GetBaseHandle(), third.GetBaseHandle() }, first.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride()), null);
    }

    /// <summary>
    /// Copies a single channel of this matrix into a chosen channel of another three-channel
    /// matrix, leaving the other channels of the destination untouched by the kernel's pointer
    /// arithmetic.
    /// </summary>
    public void ApplySlice(Short3Matrix destination, int channel, int destinationChannel)
    {
        if (channel < 0 | channel >= ElementCount)
        {
            throw new ArgumentOutOfRangeException(StringTable.Get(751342450), StringTable.Get(751342439));
        }
        // The destination channel is checked against the destination's own element count, not this
        // matrix's.
        if (destinationChannel < 0 | destinationChannel >= destination.GetElementCount())
        {
            throw new ArgumentOutOfRangeException(StringTable.Get(751342413), StringTable.Get(751342514));
        }
        // Both pointers are shifted by a channel offset. The destination offset uses this matrix's
        // ElementStride, which is equal for every Short3Matrix, and this matrix's Stride is the
        // region size for both sides.
        LastStatus = SignalInterop.Kernels.Elementwise.CopyChannel(BaseHandle + (NativeSize)(channel * ElementStride), Offset, destination.GetBaseHandle() + (NativeSize)(destinationChannel * ElementStride), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Copies this matrix into the destination under the mask operand. The mask's handle and offset
    /// are passed after the region size.
    /// </summary>
    public void ApplyRange(Short3Matrix destination, OperandA mask)
    {
        LastStatus = SignalInterop.Kernels.Elementwise.CopyMasked(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, mask.GetBaseHandle(), mask.GetOffset());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Passes a uint array of values with this matrix as source and writes to the destination. The
    /// array's length is not checked here.
    /// </summary>
    public void ApplyIndexed(uint[] values, Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.ConstantOps.Apply(BaseHandle, Offset, values, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of ApplyIndexed: the values come first and this matrix is the only image
    /// argument, so it receives the result.
    /// </summary>
    public void ApplyIndices(uint[] values)
    {
        LastStatus = SignalInterop.Kernels.ConstantOps.Apply(values, BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Two-operand form: this matrix and other feed the Combination kernel and the destination
    /// receives the result. scaleFactor is passed through unchanged.
    /// </summary>
    public void Combine(Short3Matrix other, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Combination.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form: source is given first and this matrix is both the second operand and the
    /// destination. The region size is always this matrix's Stride, not the source's.
    /// </summary>
    public void CombineOffset(Short3Matrix source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Combination.Run(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Constant form: the short array replaces the second image, and no length check is made before
    /// the native call.
    /// </summary>
    public void Combine(short[] values, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantCombination.Run(BaseHandle, Offset, values, destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant form: the values precede this matrix's handle, matching the argument order
    /// of the in-place kernel overload.
    /// </summary>
    public void CombineOffset(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantCombination.Run(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same operand layout as Combine, routed to the Transformation kernel.
    /// </summary>
    public void Transform(Short3Matrix other, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Transformation.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place Transformation with source first and this matrix receiving the result.
    /// </summary>
    public void TransformOffset(Short3Matrix source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Transformation.Run(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Constant Transformation into the destination, with values passed as given.
    /// </summary>
    public void Transform(short[] values, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantTransformation.Run(BaseHandle, Offset, values, destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant Transformation on this matrix.
    /// </summary>
    public void TransformOffset(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantTransformation.Run(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same operand layout as Combine, routed to the Reduction kernel.
    /// </summary>
    public void Reduce(Short3Matrix other, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Reduction.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place Reduction: this matrix is the second operand and the destination.
    /// </summary>
    public void ReduceOffset(Short3Matrix source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Reduction.Run(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Constant Reduction into the destination.
    /// </summary>
    public void Reduce(short[] values, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantReduction.Run(BaseHandle, Offset, values, destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant Reduction on this matrix.
    /// </summary>
    public void ReduceOffset(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantReduction.Run(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same operand layout as Combine, routed to the Scaler kernel.
    /// </summary>
    public void Scale(Short3Matrix other, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Scaler.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place Scaler call with the source given first.
    /// </summary>
    public void ScaleOffset(Short3Matrix source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Scaler.Run(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Constant Scaler form writing to the destination.
    /// </summary>
    public void Scale(short[] values, Short3Matrix destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantScaler.Run(BaseHandle, Offset, values, destination.GetBaseHandle(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant Scaler form on this matrix.
    /// </summary>
    public void ScaleOffset(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantScaler.Run(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Like Combine, but a Coefficient value goes to the CoefficientOps kernel before scaleFactor.
    /// </summary>
    public void ApplyCoefficient(Short3Matrix other, Short3Matrix destination, Coefficient coefficient, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.CoefficientOps.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), Stride, coefficient, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place coefficient form: the source comes first and this matrix is overwritten.
    /// </summary>
    public void ApplyCoefficient(Short3Matrix source, Coefficient coefficient, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.CoefficientOps.Run(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride, coefficient, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs ShiftOps from this matrix into the destination, with amount passed as given.
    /// </summary>
    public void Shift(Short3Matrix destination, int amount)
    {
        LastStatus = SignalInterop.Kernels.ShiftOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place ShiftOps; there is no destination, so this matrix is changed.
    /// </summary>
    public void Shift(int amount)
    {
        LastStatus = SignalInterop.Kernels.ShiftOps.Run(BaseHandle, Offset, Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs ClampOps from this matrix into the destination.
    /// </summary>
    public void Clamp(Short3Matrix destination, int amount)
    {
        LastStatus = SignalInterop.Kernels.ClampOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place ClampOps on this matrix.
    /// </summary>
    public void Clamp(int amount)
    {
        LastStatus = SignalInterop.Kernels.ClampOps.Run(BaseHandle, Offset, Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs PadOps from this matrix into the destination.
    /// </summary>
    public void Pad(Short3Matrix destination, int amount)
    {
        LastStatus = SignalInterop.Kernels.PadOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place PadOps on this matrix.
    /// </summary>
    public void Pad(int amount)
    {
        LastStatus = SignalInterop.Kernels.PadOps.Run(BaseHandle, Offset, Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs SortOps from this matrix into the destination.
    /// </summary>
    public void Sort(Short3Matrix destination, int amount)
    {
        LastStatus = SignalInterop.Kernels.SortOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place SortOps on this matrix.
    /// </summary>
    public void Sort(int amount)
    {
        LastStatus = SignalInterop.Kernels.SortOps.Run(BaseHandle, Offset, Stride, amount);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs ZeroOps with this matrix as source and the destination as target.
    /// </summary>
    public void Zero(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.ZeroOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place ZeroOps on this matrix's region.
    /// </summary>
    public void Zero()
    {
        LastStatus = SignalInterop.Kernels.ZeroOps.Run(BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Converts this matrix into a BufferView, using this matrix's Stride as the region size on
    /// both sides.
    /// </summary>
    public void ConvertTo(BufferView destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToBufferView(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same conversion pattern, targeting a MaskArray through its own kernel entry.
    /// </summary>
    public void ConvertTo(MaskArray destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToMaskArray(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same conversion pattern, targeting a WindowArray.
    /// </summary>
    public void ConvertTo(WindowArray destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToWindowArray(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Despite its name, this returns the scratch size in bytes that SumOps needs for a region of
    /// size Stride. Both Sum overloads query it on every call.
    /// </summary>
    public int TakeHostInt()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.SumOps.GetBufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocates exactly the queried scratch size, runs the sum and writes into result. Here the
    /// buffer pointer comes before the result pointer, unlike the norm kernels.
    /// </summary>
    public void Sum(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)TakeHostInt());
        LastStatus = SignalInterop.Kernels.SumOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        // The buffer is disposed before Check, so a failing status still releases the scratch
        // memory before the exception is thrown.
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer overload, which lets one scratch buffer be reused across calls.
    /// </summary>
    public void Sum(NativeArray<double> result, NativeArray<byte> buffer)
    {
        // Only a buffer smaller than the queried size is rejected. A larger buffer is accepted,
        // and the size query still runs on each call.
        if (TakeHostInt() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.SumOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// MinOps.Run with only the region size and a ref integer is the size query, and it leaves the
    /// image untouched.
    /// </summary>
    public int MinBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.MinOps.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocates scratch, writes the minimum into the caller's native short array and frees the
    /// scratch before checking the status.
    /// </summary>
    public void Min(NativeArray<short> minimum)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinBufferSize());
        LastStatus = SignalInterop.Kernels.MinOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), minimum.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of Min, with the same size check as the other reductions.
    /// </summary>
    public void Min(NativeArray<short> minimum, NativeArray<byte> buffer)
    {
        if (MinBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.MinOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), minimum.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for MinIndexOps.
    /// </summary>
    public int MinIndexBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.MinIndexOps.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Besides the minimum, x and y receive the coordinates the kernel reports. All three outputs
    /// are native arrays filled through their pointers.
    /// </summary>
    public void MinIndex(NativeArray<short> minimum, NativeArray<int> x, NativeArray<int> y)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinIndexBufferSize());
        LastStatus = SignalInterop.Kernels.MinIndexOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), minimum.GetPointer(), x.GetPointer(), y.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of MinIndex, checked against MinIndexBufferSize first.
    /// </summary>
    public void MinIndex(NativeArray<short> minimum, NativeArray<int> x, NativeArray<int> y, NativeArray<byte> buffer)
    {
        if (MinIndexBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.MinIndexOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), minimum.GetPointer(), x.GetPointer(), y.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for MaxOps.
    /// </summary>
    public int MaxBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.MaxOps.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocating variant that writes the maximum into the caller's native array.
    /// </summary>
    public void Max(NativeArray<short> maximum)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MaxBufferSize());
        LastStatus = SignalInterop.Kernels.MaxOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), maximum.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of Max.
    /// </summary>
    public void Max(NativeArray<short> maximum, NativeArray<byte> buffer)
    {
        if (MaxBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.MaxOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), maximum.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for MaxIndexOps.
    /// </summary>
    public int MaxIndexBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.MaxIndexOps.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocating variant that writes the maximum and its x and y coordinates.
    /// </summary>
    public void MaxIndex(NativeArray<short> maximum, NativeArray<int> x, NativeArray<int> y)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MaxIndexBufferSize());
        LastStatus = SignalInterop.Kernels.MaxIndexOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), maximum.GetPointer(), x.GetPointer(), y.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of MaxIndex.
    /// </summary>
    public void MaxIndex(NativeArray<short> maximum, NativeArray<int> x, NativeArray<int> y, NativeArray<byte> buffer)
    {
        if (MaxIndexBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.MaxIndexOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), maximum.GetPointer(), x.GetPointer(), y.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for MinMaxOps.
    /// </summary>
    public int MinMaxBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.MinMaxOps.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// MinMaxOps takes the minimum and maximum pointers before the buffer pointer, the reverse of
    /// Min and Max, so keep this order if the call changes.
    /// </summary>
    public void MinMax(NativeArray<short> minimum, NativeArray<short> maximum)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinMaxBufferSize());
        LastStatus = SignalInterop.Kernels.MinMaxOps.Run(BaseHandle, Offset, Stride, minimum.GetPointer(), maximum.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of MinMax with the same pointer order.
    /// </summary>
    public void MinMax(NativeArray<short> minimum, NativeArray<short> maximum, NativeArray<byte> buffer)
    {
        if (MinMaxBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.MinMaxOps.Run(BaseHandle, Offset, Stride, minimum.GetPointer(), maximum.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for MeanOps.
    /// </summary>
    public int MeanBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.MeanOps.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Writes the mean into the caller's double array, buffer pointer before result pointer.
    /// </summary>
    public void Mean(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MeanBufferSize());
        LastStatus = SignalInterop.Kernels.MeanOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of Mean.
    /// </summary>
    public void Mean(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (MeanBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.MeanOps.Run(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the infinity-norm kernel, through a separate GetBufferSize entry.
    /// </summary>
    public int NormInfBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.NormInfOps.GetBufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// The norm kernels take the result pointer before the buffer pointer, unlike Sum and Mean.
    /// </summary>
    public void NormInf(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormInfBufferSize());
        LastStatus = SignalInterop.Kernels.NormInfOps.Run(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of NormInf.
    /// </summary>
    public void NormInf(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormInfBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.NormInfOps.Run(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the L1 norm.
    /// </summary>
    public int NormL1BufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.NormL1Ops.GetBufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocating L1 norm with the result pointer before the buffer.
    /// </summary>
    public void NormL1(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormL1BufferSize());
        LastStatus = SignalInterop.Kernels.NormL1Ops.Run(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of NormL1.
    /// </summary>
    public void NormL1(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormL1BufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.NormL1Ops.Run(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the L2 norm.
    /// </summary>
    public int NormL2BufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.NormL2Ops.GetBufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocating L2 norm with the result pointer before the buffer.
    /// </summary>
    public void NormL2(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormL2BufferSize());
        LastStatus = SignalInterop.Kernels.NormL2Ops.Run(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of NormL2.
    /// </summary>
    public void NormL2(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormL2BufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.NormL2Ops.Run(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Thresholds this matrix into the destination with an explicit ComparisonOperation. The
    /// thresholds array is passed without a length check.
    /// </summary>
    public void Threshold(Short3Matrix destination, short[] thresholds, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, thresholds, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of the thresholding with an explicit operation.
    /// </summary>
    public void Threshold(short[] thresholds, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, Stride, thresholds, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Without an operation argument, a different ThresholdOps overload chooses the comparison.
    /// </summary>
    public void Threshold(Short3Matrix destination, short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place thresholding without an explicit operation.
    /// </summary>
    public void Threshold(short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Routes to ApplyAlternate instead of Apply, with the same source and destination layout.
    /// </summary>
    public void ThresholdAlternate(Short3Matrix destination, short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.ApplyAlternate(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place alternate thresholding on this matrix.
    /// </summary>
    public void ThresholdAlternate(short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.ApplyAlternate(BaseHandle, Offset, Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Adds a values array beside the thresholds, and both are passed to the kernel with the
    /// operation.
    /// </summary>
    public void ThresholdValue(Short3Matrix destination, short[] thresholds, short[] values, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, thresholds, values, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of ThresholdValue with an explicit operation.
    /// </summary>
    public void ThresholdValue(short[] thresholds, short[] values, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, Stride, thresholds, values, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// ThresholdValue into the destination, leaving the comparison to the kernel overload.
    /// </summary>
    public void ThresholdValue(Short3Matrix destination, short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place ThresholdValue without an operation.
    /// </summary>
    public void ThresholdValue(short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Alternate variant taking thresholds and values, writing to the destination.
    /// </summary>
    public void ThresholdValueAlternate(Short3Matrix destination, short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.ApplyAlternate(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place alternate variant taking thresholds and values.
    /// </summary>
    public void ThresholdValueAlternate(short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.ApplyAlternate(BaseHandle, Offset, Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Takes lower and upper threshold/value pairs in one call, in the order lower thresholds,
    /// lower values, upper thresholds, upper values.
    /// </summary>
    public void ThresholdBounds(Short3Matrix destination, short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of the two-sided thresholding.
    /// </summary>
    public void ThresholdBounds(short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues)
    {
        LastStatus = SignalInterop.Kernels.ThresholdOps.Apply(BaseHandle, Offset, Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Compares this matrix with other element-wise and writes the outcome into the result operand,
    /// which has its own handle and offset.
    /// </summary>
    public void Compare(Short3Matrix other, OperandA result, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.CompareOps.Compare(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), result.GetBaseHandle(), result.GetOffset(), Stride, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Compares against constant values instead of a second image, through a separate
    /// CompareConstant entry.
    /// </summary>
    public void Compare(short[] values, OperandA result, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.CompareOps.CompareConstant(BaseHandle, Offset, values, result.GetBaseHandle(), result.GetOffset(), Stride, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Despite its name, this returns the scratch size HistogramOps needs for the given per-channel
    /// level counts. It does not count anything in the image.
    /// </summary>
    public int CountMatches(int[] levelCounts)
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.HistogramOps.Compute(Stride, levelCounts, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocates count levels and has the native routine fill them between lowerLevel and
    /// upperLevel, so the array length always equals count.
    /// </summary>
    public int[] CreateIntArray(int count, int lowerLevel, int upperLevel)
    {
        int[] levels = new int[count];
        LastStatus = SignalInterop.Kernels.HistogramOps.CreateLevels(levels, count, lowerLevel, upperLevel);
        NativeException3.Check(LastStatus, this);
        return levels;
    }

    /// <summary>
    /// Computes one histogram per channel into three native int arrays, with evenly spaced levels
    /// built from the lower and upper bounds.
    /// </summary>
    public void Histogram(NativeArray<int>[] histograms, int[] lowerLevels, int[] upperLevels)
    {
        // Each channel's level count is its histogram size plus one: a 256-bin histogram gives 257
        // levels. Fewer than three histograms throws IndexOutOfRangeException before any native
        // call.
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] pointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        // Scratch size comes from the same level counts that are then passed to Compute, so both
        // calls agree.
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)CountMatches(levelCounts));
        LastStatus = SignalInterop.Kernels.HistogramOps.Compute(BaseHandle, Offset, Stride, pointers, levelCounts, lowerLevels, upperLevels, buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of Histogram, with the same derived level counts.
    /// </summary>
    public void Histogram(NativeArray<int>[] histograms, int[] lowerLevels, int[] upperLevels, NativeArray<byte> buffer)
    {
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] pointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        // The buffer is checked against the size queried for these level counts, so a buffer sized
        // for fewer bins can fail here.
        if (CountMatches(levelCounts) > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.HistogramOps.Compute(BaseHandle, Offset, Stride, pointers, levelCounts, lowerLevels, upperLevels, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the explicit-level histogram, using its own RangeBufferSize entry.
    /// </summary>
    public int RangeHistogramBufferSize(int[] levelCounts)
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.HistogramOps.RangeBufferSize(Stride, levelCounts, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// The range form takes explicit level arrays. As in Histogram, each level count is the
    /// histogram size + 1.
    /// </summary>
    public void RangeHistogram(NativeArray<int>[] histograms, NativeArray<int>[] levels)
    {
        // Level counts come from the histogram sizes, not from the level arrays, so each levels[i]
        // must hold at least histograms[i] size plus one entries.
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] histogramPointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        // The scratch size is queried for the same counts passed to Compute a few lines later.
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)RangeHistogramBufferSize(levelCounts));
        LastStatus = SignalInterop.Kernels.HistogramOps.Compute(BaseHandle, Offset, Stride, histogramPointers, levelPointers, levelCounts, buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of RangeHistogram.
    /// </summary>
    public void RangeHistogram(NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> buffer)
    {
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] histogramPointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        // Too small a buffer is rejected before any histogram data is written.
        if (RangeHistogramBufferSize(levelCounts) > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.HistogramOps.Compute(BaseHandle, Offset, Stride, histogramPointers, levelPointers, levelCounts, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for DotProductOps.
    /// </summary>
    public int DotProductBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.DotProductOps.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// The caller-buffer overload comes first here, but it checks the buffer the same way as the
    /// others.
    /// </summary>
    public void DotProduct(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (DotProductBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.DotProductOps.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating variant that frees the scratch before checking the status.
    /// </summary>
    public void DotProduct(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)DotProductBufferSize());
        LastStatus = SignalInterop.Kernels.DotProductOps.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Per-channel lookup from this matrix into the destination, with a values and levels array for
    /// each channel.
    /// </summary>
    public void Lookup(Short3Matrix destination, NativeArray<int> firstValues, NativeArray<int> firstLevels, NativeArray<int> secondValues, NativeArray<int> secondLevels, NativeArray<int> thirdValues, NativeArray<int> thirdLevels)
    {
        // Each channel's values and levels must have the same length. Any mismatch throws
        // ArgumentException before arrays are built or native code runs.
        if (firstValues.GetSize() != firstLevels.GetSize())
        {
            throw new ArgumentException(StringTable.Get(751342488));
        }
        if (secondValues.GetSize() != secondLevels.GetSize())
        {
            throw new ArgumentException(StringTable.Get(751342569));
        }
        if (thirdValues.GetSize() != thirdLevels.GetSize())
        {
            throw new ArgumentException(StringTable.Get(751341626));
        }
        BufferHandle[] values = new BufferHandle[3];
        BufferHandle[] levels = new BufferHandle[3];
        int[] levelCounts = new int[3];
        values[0] = firstValues.GetPointer();
        values[1] = secondValues.GetPointer();
        values[2] = thirdValues.GetPointer();
        levels[0] = firstLevels.GetPointer();
        levels[1] = secondLevels.GetPointer();
        levels[2] = thirdLevels.GetPointer();
        // Level counts are the lengths of the level arrays, so five levels give a count of 5 for
        // that channel.
        levelCounts[0] = (int)firstLevels.GetSize();
        levelCounts[1] = (int)secondLevels.GetSize();
        levelCounts[2] = (int)thirdLevels.GetSize();
        LastStatus = SignalInterop.Kernels.LookupOps.Apply(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, values, levels, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Array-based linear lookup. Unlike Lookup it does not compare value and level lengths, and
    /// the counts come from the level arrays.
    /// </summary>
    public void LookupLinear(Short3Matrix destination, NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.LinearLookupOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Cubic counterpart of LookupLinear, with the same array rules and no length comparison.
    /// </summary>
    public void LookupCubic(Short3Matrix destination, NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.CubicLookupOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place linear lookup that overwrites this matrix.
    /// </summary>
    public void LookupLinear(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.LinearLookupOps.Run(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place cubic lookup that overwrites this matrix.
    /// </summary>
    public void LookupCubic(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.CubicLookupOps.Run(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of the plain lookup. It takes arrays like LookupLinear and skips the
    /// value/level length check that the destination overload makes.
    /// </summary>
    public void Lookup(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.LookupOps.ApplyInPlace(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Copies this matrix's region into the destination's region, both of size Stride.
    /// </summary>
    public void CopyTo(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.CopyOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Passes the order array so the destination's channels are rearranged as the ReorderOps kernel
    /// reads it.
    /// </summary>
    public void Reorder(Short3Matrix destination, int[] order)
    {
        LastStatus = SignalInterop.Kernels.ReorderOps.Reorder(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, order);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Reorders into a Tensor destination and supplies fillValue to the ReorderFill entry.
    /// </summary>
    public void Reorder(Tensor destination, int[] order, short fillValue)
    {
        LastStatus = SignalInterop.Kernels.ReorderOps.ReorderFill(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, order, fillValue);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Despite its name, this reorders this matrix's channels in place using the order array.
    /// </summary>
    public void FillIndices(int[] order)
    {
        LastStatus = SignalInterop.Kernels.ReorderOps.ReorderInPlace(BaseHandle, Offset, Stride, order);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs FlattenOps from this matrix into the single-channel destination.
    /// </summary>
    public void Flatten(ArrayDescriptorB destination)
    {
        LastStatus = SignalInterop.Kernels.FlattenOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Passes the float weights array to the WeightedSum kernel, and the result goes to the
    /// single-channel destination.
    /// </summary>
    public void ApplyFloats(ArrayDescriptorB destination, float[] weights)
    {
        LastStatus = SignalInterop.Kernels.WeightedSum.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, weights);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Applies the float matrix to this image in place. It reads NativeHandle4 rather than
    /// BaseHandle, which the constructors keep equal.
    /// </summary>
    public void ApplyMatrix(float[,] matrix)
    {
        LastStatus = SignalInterop.Kernels.ColorTwist.ApplyInPlace(NativeHandle4, Offset, Stride, matrix);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Colour-twist into the destination, reading the destination's native handle directly.
    /// </summary>
    public void ApplyMatrixTo(Short3Matrix destination, float[,] matrix)
    {
        LastStatus = SignalInterop.Kernels.ColorTwist.Apply(NativeHandle4, Offset, destination.GetNativeHandle(), destination.GetOffset(), Stride, matrix);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fills this matrix's region with the given values.
    /// </summary>
    public void Fill(short[] values)
    {
        LastStatus = SignalInterop.Kernels.Decomposition.Fill(values, BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fills only where the mask operand allows, with the mask's handle and offset passed after the
    /// region size.
    /// </summary>
    public void Fill(short[] values, OperandA mask)
    {
        LastStatus = SignalInterop.Kernels.Decomposition.FillPart(values, BaseHandle, Offset, Stride, mask.GetBaseHandle(), mask.GetOffset());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Sets one channel to value across the region and leaves the other channels of each pixel as
    /// they were.
    /// </summary>
    public void FillChannel(short value, int channel)
    {
        // Valid channel indices are 0 to 2, matching ElementCount.
        if (channel < 0 | channel >= ElementCount)
        {
            throw new ArgumentOutOfRangeException(StringTable.Get(751341579), StringTable.Get(751342218));
        }
        // Shifting the pointer by channel * ElementStride targets one channel: channel 2 starts 4
        // bytes into each pixel.
        LastStatus = SignalInterop.Kernels.Decomposition.FillPart(value, BaseHandle + (NativeSize)(channel * ElementStride), Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs the Elementwise CopyElements kernel from this matrix into the destination.
    /// </summary>
    public void CopyElementsTo(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.Elementwise.CopyElements(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Unlike most methods, the destination's own stride goes in as its size, so source and
    /// destination regions may differ. top, left and values are passed through to BorderConstant.
    /// </summary>
    public void ApplyShorts(Short3Matrix destination, int top, int left, short[] values)
    {
        LastStatus = SignalInterop.Kernels.BorderConstant.Run(BaseHandle, Offset, Stride, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), top, left, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same source and destination layout as ApplyShorts, routed to BorderReplicate and without
    /// values.
    /// </summary>
    public void ApplyStrided(Short3Matrix destination, int top, int left)
    {
        LastStatus = SignalInterop.Kernels.BorderReplicate.Run(BaseHandle, Offset, Stride, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), top, left);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same layout as ApplyStrided, routed to BorderWrap.
    /// </summary>
    public void ApplyBlocks(Short3Matrix destination, int top, int left)
    {
        LastStatus = SignalInterop.Kernels.BorderWrap.Run(BaseHandle, Offset, Stride, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), top, left);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Passes the two floats unchanged to the RangeMapping kernel.
    /// </summary>
    public void ApplyRange2(Short3Matrix destination, float first, float second)
    {
        LastStatus = SignalInterop.Kernels.RangeMapping.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, first, second);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Integer-kernel filter: the kernel size, anchor and divisor are passed with the kernel
    /// pointer.
    /// </summary>
    public void Filter(Short3Matrix destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.KernelFilter.Filter(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The kernel length is passed explicitly and is not checked against the native array's size.
    /// </summary>
    public void FilterRow(Short3Matrix destination, NativeArray<int> kernel, int kernelLength, int anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.Row(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelLength, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Column counterpart of FilterRow with an explicit length.
    /// </summary>
    public void FilterColumn(Short3Matrix destination, NativeArray<int> kernel, int kernelLength, int anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.Column(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelLength, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The Flags2 overload passes NativeHandle4, Extent and Pitch of this matrix as well as the
    /// region size.
    /// </summary>
    public void FilterColumn(Short3Matrix destination, NativeArray<int> kernel, int kernelLength, int anchor, int divisor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.Column(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelLength, anchor, divisor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs BoxFilterOps with the mask size and anchor, writing into the destination.
    /// </summary>
    public void BoxFilter(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.BoxFilterOps.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs the RankFilter Maximum entry with the given mask size and anchor.
    /// </summary>
    public void MaxFilter(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.RankFilter.Maximum(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs the RankFilter Minimum entry with the given mask size and anchor.
    /// </summary>
    public void MinFilter(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.RankFilter.Minimum(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// For float kernels the length is taken from the native array's size, so the whole array is
    /// used.
    /// </summary>
    public void FilterRow(Short3Matrix destination, NativeArray<float> kernel, int anchor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.RowFloat(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, kernel.GetPointer(), (int)kernel.GetSize(), anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Float column filter whose length also comes from the kernel array.
    /// </summary>
    public void FilterColumn(Short3Matrix destination, NativeArray<float> kernel, int anchor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.ColumnFloat(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, kernel.GetPointer(), (int)kernel.GetSize(), anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Two-dimensional float-kernel filter without a divisor.
    /// </summary>
    public void Filter(Short3Matrix destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.KernelFilter.FilterFloat(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Preset Gauss filter, with its kernel size chosen by the KernelSize value.
    /// </summary>
    public void FilterGauss(Short3Matrix destination, KernelSize size)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.Gauss(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, size);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Preset high-pass filter, with its kernel size chosen by the KernelSize value.
    /// </summary>
    public void FilterHighPass(Short3Matrix destination, KernelSize size)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.HighPass(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, size);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Preset low-pass filter, with its kernel size chosen by the KernelSize value.
    /// </summary>
    public void FilterLowPass(Short3Matrix destination, KernelSize size)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.LowPass(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, size);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed preset with no size argument; the kernel is chosen entirely by the entry point.
    /// </summary>
    public void FilterRobertsDown(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.RobertsDown(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterPrewittHorizontal(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.PrewittHorizontal(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterPrewittVertical(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.PrewittVertical(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterRobertsUp(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.RobertsUp(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterSobelHorizontal(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.SobelHorizontal(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterSobelVertical(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.SobelVertical(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterDetail(Short3Matrix destination)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.Detail(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Laplace preset, the only fixed-name preset here that takes a KernelSize.
    /// </summary>
    public void FilterLaplace(Short3Matrix destination, KernelSize size)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.Laplace(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, size);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the infinity norm of the difference between two images.
    /// </summary>
    public int NormDiffInfBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorm.InfBufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Difference norm between this matrix and other, which must cover a region of this matrix's
    /// Stride.
    /// </summary>
    public void NormDiffInf(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffInfBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.DifferenceNorm.Inf(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating variant that frees the scratch before checking the status.
    /// </summary>
    public void NormDiffInf(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffInfBufferSize());
        LastStatus = SignalInterop.Kernels.DifferenceNorm.Inf(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the L1 difference norm.
    /// </summary>
    public int NormDiffL1BufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorm.L1BufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Caller-buffer L1 difference norm.
    /// </summary>
    public void NormDiffL1(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffL1BufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.DifferenceNorm.L1(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating L1 difference norm.
    /// </summary>
    public void NormDiffL1(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffL1BufferSize());
        LastStatus = SignalInterop.Kernels.DifferenceNorm.L1(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the L2 difference norm.
    /// </summary>
    public int NormDiffL2BufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorm.L2BufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Caller-buffer L2 difference norm.
    /// </summary>
    public void NormDiffL2(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffL2BufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.DifferenceNorm.L2(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating L2 difference norm.
    /// </summary>
    public void NormDiffL2(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffL2BufferSize());
        LastStatus = SignalInterop.Kernels.DifferenceNorm.L2(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the relative infinity norm.
    /// </summary>
    public int NormRelInfBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorm.InfBufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Relative infinity norm of this matrix against other, with a caller buffer.
    /// </summary>
    public void NormRelInf(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelInfBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.RelativeNorm.Inf(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating variant of the relative infinity norm.
    /// </summary>
    public void NormRelInf(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelInfBufferSize());
        LastStatus = SignalInterop.Kernels.RelativeNorm.Inf(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the relative L1 norm.
    /// </summary>
    public int NormRelL1BufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorm.L1BufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Caller-buffer relative L1 norm.
    /// </summary>
    public void NormRelL1(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelL1BufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.RelativeNorm.L1(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating relative L1 norm.
    /// </summary>
    public void NormRelL1(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelL1BufferSize());
        LastStatus = SignalInterop.Kernels.RelativeNorm.L1(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the relative L2 norm.
    /// </summary>
    public int NormRelL2BufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorm.L2BufferSize(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Caller-buffer relative L2 norm.
    /// </summary>
    public void NormRelL2(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelL2BufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.RelativeNorm.L2(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating relative L2 norm.
    /// </summary>
    public void NormRelL2(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelL2BufferSize());
        LastStatus = SignalInterop.Kernels.RelativeNorm.L2(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The source is the first argument and this matrix is the target, so the sum lands in this
    /// matrix.
    /// </summary>
    public void AddFrom(Short3Matrix source)
    {
        LastStatus = SignalInterop.Kernels.InPlaceArithmetic.AddFrom(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same order as AddFrom, so the SubtractFrom kernel writes its result into this matrix.
    /// </summary>
    public void SubtractFrom(Short3Matrix source)
    {
        LastStatus = SignalInterop.Kernels.InPlaceArithmetic.SubtractFrom(source.GetBaseHandle(), source.GetOffset(), BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Mirrors this matrix in place about the axis selected by the Mask value.
    /// </summary>
    public void Mirror(Mask axis)
    {
        LastStatus = SignalInterop.Kernels.Geometry.Apply(BaseHandle, Offset, Stride, axis);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The destination's own stride is its size, and this matrix's Stride is not passed here.
    /// </summary>
    public void Mirror(Short3Matrix destination, Mask axis)
    {
        LastStatus = SignalInterop.Kernels.Geometry.ApplyTo(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), axis);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Resize builds one layout from Pitch and Stride for the source and one from the destination's
    /// region origin and stride. The destination side uses its native handle.
    /// </summary>
    public void Resize(Short3Matrix destination, double xFactor, double yFactor, double xShift, double yShift, ExecutionOptions options)
    {
        ArrayLayout2 sourceLayout = new ArrayLayout2(Pitch, Stride);
        ArrayLayout2 destinationLayout = new ArrayLayout2(destination.GetRegionOrigin(), destination.GetStride());
        LastStatus = SignalInterop.Kernels.Resampling.Resize(NativeHandle4, Stride, Offset, sourceLayout, destination.GetNativeHandle(), destination.GetOffset(), destinationLayout, xFactor, yFactor, xShift, yShift, options);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Remap reads destination positions from the x and y map operands. Only the source gets a
    /// layout, and the destination is given by base handle, offset and stride.
    /// </summary>
    public void Remap(Short3Matrix destination, OperandHandle xMap, OperandHandle yMap, ExecutionOptions options)
    {
        ArrayLayout2 sourceLayout = new ArrayLayout2(Pitch, Stride);
        LastStatus = SignalInterop.Kernels.Remapping.Remap(NativeHandle4, Stride, Offset, sourceLayout, xMap.GetBaseHandle(), xMap.GetOffset(), yMap.GetBaseHandle(), yMap.GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), options);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs the Masking kernel with the Transform value, writing into a MaskArray.
    /// </summary>
    public void ApplyMask(MaskArray destination, Transform transform)
    {
        LastStatus = SignalInterop.Kernels.Masking.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, transform);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Planar resize of three source planes into three destination planes. The first source and the
    /// first destination supply the offset, stride and region origin for all three.
    /// </summary>
    public static void ApplyStatic(ArrayDescriptorB sourceFirst, ArrayDescriptorB sourceSecond, ArrayDescriptorB sourceThird, ArrayDescriptorB destinationFirst, ArrayDescriptorB destinationSecond, ArrayDescriptorB destinationThird, double xFactor, double yFactor, double xShift, double yShift, ExecutionOptions options)
    {
        BufferHandle[] sources = new BufferHandle[] { sourceFirst.GetNativeHandle(), sourceSecond.GetNativeHandle(), sourceThird.GetNativeHandle() };
        BufferHandle[] destinations = new BufferHandle[] { destinationFirst.GetNativeHandle(), destinationSecond.GetNativeHandle(), destinationThird.GetNativeHandle() };
        ArrayLayout2 sourceLayout = new ArrayLayout2(sourceFirst.GetRegionOrigin(), sourceFirst.GetStride());
        ArrayLayout2 destinationLayout = new ArrayLayout2(destinationFirst.GetRegionOrigin(), destinationFirst.GetStride());
        NativeException3.Check(SignalInterop.Kernels.Resampling.ResizePlanar(sources, sourceFirst.GetStride(), sourceFirst.GetOffset(), sourceLayout, destinations, destinationFirst.GetOffset(), destinationLayout, xFactor, yFactor, xShift, yShift, options), null);
    }

    /// <summary>
    /// Planar remap: the sources use native handles while the destinations use base handles.
    /// Offsets and strides come from the first descriptor on each side.
    /// </summary>
    public static void Remap(ArrayDescriptorB sourceFirst, ArrayDescriptorB sourceSecond, ArrayDescriptorB sourceThird, ArrayDescriptorB destinationFirst, ArrayDescriptorB destinationSecond, ArrayDescriptorB destinationThird, OperandHandle xMap, OperandHandle yMap, ExecutionOptions options)
    {
        BufferHandle[] sources = new BufferHandle[] { sourceFirst.GetNativeHandle(), sourceSecond.GetNativeHandle(), sourceThird.GetNativeHandle() };
        BufferHandle[] destinations = new BufferHandle[] { destinationFirst.GetBaseHandle(), destinationSecond.GetBaseHandle(), destinationThird.GetBaseHandle() };
        ArrayLayout2 sourceLayout = new ArrayLayout2(sourceFirst.GetRegionOrigin(), sourceFirst.GetStride());
        NativeException3.Check(SignalInterop.Kernels.Remapping.RemapPlanar(sources, sourceFirst.GetStride(), sourceFirst.GetOffset(), sourceLayout, xMap.GetBaseHandle(), xMap.GetOffset(), yMap.GetBaseHandle(), yMap.GetOffset(), destinations, destinationFirst.GetOffset(), destinationFirst.GetStride(), options), null);
    }

    /// <summary>
    /// Planar colour twist. Both sides take the first descriptor's offset, and the region size is
    /// the first source's stride.
    /// </summary>
    public static void ApplyMatrixPlanar(ArrayDescriptorB sourceFirst, ArrayDescriptorB sourceSecond, ArrayDescriptorB sourceThird, ArrayDescriptorB destinationFirst, ArrayDescriptorB destinationSecond, ArrayDescriptorB destinationThird, float[,] matrix)
    {
        BufferHandle[] sources = new BufferHandle[] { sourceFirst.GetBaseHandle(), sourceSecond.GetBaseHandle(), sourceThird.GetBaseHandle() };
        BufferHandle[] destinations = new BufferHandle[] { destinationFirst.GetBaseHandle(), destinationSecond.GetBaseHandle(), destinationThird.GetBaseHandle() };
        NativeException3.Check(SignalInterop.Kernels.ColorTwist.ApplyPlanar(sources, sourceFirst.GetOffset(), destinations, destinationFirst.GetOffset(), sourceFirst.GetStride(), matrix), null);
    }

    /// <summary>
    /// In-place planar colour twist, with the offset and stride of the first plane used for all
    /// three.
    /// </summary>
    public static void ApplyMatrixPlanar(ArrayDescriptorB first, ArrayDescriptorB second, ArrayDescriptorB third, float[,] matrix)
    {
        NativeException3.Check(SignalInterop.Kernels.ColorTwist.ApplyPlanarInPlace(new BufferHandle[] { first.GetBaseHandle(), second.GetBaseHandle(), third.GetBaseHandle() }, first.GetOffset(), first.GetStride(), matrix), null);
    }

    /// <summary>
    /// Windowing Apply from this matrix into a WindowArray, with the two integers passed unchanged.
    /// </summary>
    public void ApplyWindow(WindowArray destination, int first, int second)
    {
        LastStatus = SignalInterop.Kernels.Windowing.Apply(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, first, second);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs the Windowing Transform entry, with the same argument layout as ApplyWindow.
    /// </summary>
    public void TransformWindow(WindowArray destination, int first, int second)
    {
        LastStatus = SignalInterop.Kernels.Windowing.Transform(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, first, second);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocates scratch sized for the mask size, runs the index mapping and frees the scratch
    /// before checking the status.
    /// </summary>
    public void ApplyIndexMap(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)IndexMapBufferSize(maskSize));
        LastStatus = SignalInterop.Kernels.IndexMapping.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor, buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant that checks the size for the same mask first.
    /// </summary>
    public void ApplyIndexMap(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor, NativeArray<byte> buffer)
    {
        if (IndexMapBufferSize(maskSize) > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.IndexMapping.Run(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The native query reports an unsigned size, which is cast to int to match the other size
    /// methods.
    /// </summary>
    public int IndexMapBufferSize(Dimensions2 maskSize)
    {
        uint bufferSize = 0u;
        LastStatus = SignalInterop.Kernels.IndexMapping.Run(Stride, maskSize, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return (int)bufferSize;
    }

    /// <summary>
    /// Allocates the size reported by MultiplyBufferSize and writes into the double result array.
    /// </summary>
    public void Multiply(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MultiplyBufferSize());
        LastStatus = SignalInterop.Kernels.Multiplication.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer Multiply, checked against MultiplyBufferSize.
    /// </summary>
    public void Multiply(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (MultiplyBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.Multiplication.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the Multiplication kernel.
    /// </summary>
    public int MultiplyBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.Multiplication.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocating Accumulation of this matrix with other.
    /// </summary>
    public void Accumulate(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)AccumulateBufferSize());
        LastStatus = SignalInterop.Kernels.Accumulation.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of Accumulate.
    /// </summary>
    public void Accumulate(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (AccumulateBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.Accumulation.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the Accumulation kernel.
    /// </summary>
    public int AccumulateBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.Accumulation.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocating Scaling computation over this matrix and other.
    /// </summary>
    public void ComputeScaling(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)ScalingBufferSize());
        LastStatus = SignalInterop.Kernels.Scaling.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of ComputeScaling.
    /// </summary>
    public void ComputeScaling(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (ScalingBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.Scaling.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the Scaling kernel.
    /// </summary>
    public int ScalingBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.Scaling.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Allocating Factorization over this matrix and other.
    /// </summary>
    public void Factorize(Short3Matrix other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)FactorizationBufferSize());
        LastStatus = SignalInterop.Kernels.Factorization.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant of Factorize.
    /// </summary>
    public void Factorize(Short3Matrix other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (FactorizationBufferSize() > buffer.GetSize())
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        LastStatus = SignalInterop.Kernels.Factorization.Run(BaseHandle, Offset, other.GetBaseHandle(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch size query for the Factorization kernel.
    /// </summary>
    public int FactorizationBufferSize()
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.Factorization.Run(Stride, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// Bordered integer filter: passes NativeHandle4, Extent and Pitch of this matrix, and the
    /// destination's stride as the output size.
    /// </summary>
    public void Filter(Short3Matrix destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.BorderedKernelFilter.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), kernelSize, anchor, divisor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered float-kernel filter with the same source and destination layout as the integer one.
    /// </summary>
    public void Filter(Short3Matrix destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.BorderedFloatFilter.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), kernelSize, anchor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs the OffsetMapping kernel with the bordered layout and the flags.
    /// </summary>
    public void ApplyOffsetMap(Short3Matrix destination, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.OffsetMapping.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Runs BorderTransfer with the full source layout and the destination's stride.
    /// </summary>
    public void ApplyBordered(Short3Matrix destination, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.BorderTransfer.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered Gauss with KernelSize and flags.
    /// </summary>
    public void FilterGauss(Short3Matrix destination, KernelSize size, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.BorderedGauss.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), size, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The kernel length comes from the native array's size, unlike the non-bordered integer
    /// FilterRow.
    /// </summary>
    public void FilterRow(Short3Matrix destination, NativeArray<int> kernel, int anchor, int divisor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.RowBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, divisor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered float row filter, also using the whole kernel array.
    /// </summary>
    public void FilterRow(Short3Matrix destination, NativeArray<float> kernel, int anchor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.RowFloatBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered float column filter, also using the whole kernel array.
    /// </summary>
    public void FilterColumn(Short3Matrix destination, NativeArray<float> kernel, int anchor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilter.ColumnFloatBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered windowing: this matrix's Stride, not the destination's, sets the processed size.
    /// </summary>
    public void ApplyWindow(WindowArray destination, int first, int second, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.Windowing.ApplyBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, first, second, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered Windowing Transform with the same layout as the bordered ApplyWindow.
    /// </summary>
    public void TransformWindow(WindowArray destination, int first, int second, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.Windowing.Transform(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, first, second, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered box filter, with this matrix's Stride as the region size.
    /// </summary>
    public void BoxFilter(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.BoxFilterOps.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered maximum filter through RankFilter.Maximum.
    /// </summary>
    public void MaxFilter(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.RankFilter.Maximum(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered minimum filter through its own MinimumBordered entry.
    /// </summary>
    public void MinFilter(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.RankFilter.MinimumBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered Prewitt horizontal with no kernel size.
    /// </summary>
    public void FilterPrewittHorizontal(Short3Matrix destination, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.PrewittHorizontal(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered Prewitt vertical.
    /// </summary>
    public void FilterPrewittVertical(Short3Matrix destination, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.PrewittVertical(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered Sobel horizontal.
    /// </summary>
    public void FilterSobelHorizontal(Short3Matrix destination, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.SobelHorizontalBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered Sobel vertical.
    /// </summary>
    public void FilterSobelVertical(Short3Matrix destination, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.SobelVerticalBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered Prewitt horizontal with an explicit KernelSize before the flags.
    /// </summary>
    public void FilterPrewittHorizontal(Short3Matrix destination, KernelSize size, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.PrewittHorizontal(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, size, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered high-pass with KernelSize and flags.
    /// </summary>
    public void FilterHighPass(Short3Matrix destination, KernelSize size, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.HighPassBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, size, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered low-pass with KernelSize and flags.
    /// </summary>
    public void FilterLowPass(Short3Matrix destination, KernelSize size, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.LowPassBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, size, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered detail preset.
    /// </summary>
    public void FilterDetail(Short3Matrix destination, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.DetailBordered(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The scratch size depends only on the first two floats, so callers can size the buffer before
    /// having an image.
    /// </summary>
    public int CustomFilterBufferSize(float first, float second)
    {
        int bufferSize = 0;
        LastStatus = SignalInterop.Kernels.PresetFilters.Custom(first, second, ref bufferSize);
        NativeException3.Check(LastStatus, this);
        return bufferSize;
    }

    /// <summary>
    /// This overload needs a caller buffer. The size check is written as buffer smaller than
    /// required, which rejects the same cases as the other methods.
    /// </summary>
    public void FilterCustom(Short3Matrix destination, float first, float second, float third, float fourth, Flags2 flags, NativeArray<byte> buffer)
    {
        if (buffer.GetSize() < CustomFilterBufferSize(first, second))
        {
            throw new NativeException3(StringTable.Get(751342369));
        }
        // Passes Pitch but not Extent, unlike the other bordered calls.
        LastStatus = SignalInterop.Kernels.PresetFilters.Custom(NativeHandle4, Offset, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, first, second, third, fourth, flags, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Non-bordered custom filter that passes the kernel length before the kernel pointer.
    /// </summary>
    public void FilterCustom(Short3Matrix destination, NativeArray<float> kernel)
    {
        LastStatus = SignalInterop.Kernels.PresetFilters.Custom(BaseHandle, Offset, destination.GetBaseHandle(), destination.GetOffset(), Stride, (int)kernel.GetSize(), kernel.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// This bordered overload routes through BorderedGauss, passing the kernel's length and pointer
    /// instead of a KernelSize.
    /// </summary>
    public void FilterCustom(Short3Matrix destination, NativeArray<float> kernel, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.BorderedGauss.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, (int)kernel.GetSize(), kernel.GetPointer(), flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Uses the getter methods rather than the fields. Check gets null, so LastStatus is not
    /// updated by this call.
    /// </summary>
    public void ApplyExtent(ArrayDescriptorB destination, SamplingMode mode)
    {
        NativeException3.Check(SignalInterop.Kernels.ExtentOps.Run(GetBaseHandle(), GetOffset(), destination.GetBaseHandle(), destination.GetOffset(), GetStride(), mode), null);
    }

    /// <summary>
    /// Passes four OperandHandle buffers with the bordered layout, a KernelSize, a SamplingMode and
    /// flags to RegionOps.
    /// </summary>
    public void ApplyRegions(OperandHandle first, OperandHandle second, OperandHandle third, OperandHandle fourth, KernelSize size, SamplingMode mode, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.RegionOps.Run(NativeHandle4, Offset, Extent, Pitch, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), third.GetBaseHandle(), third.GetOffset(), fourth.GetBaseHandle(), fourth.GetOffset(), Stride, size, mode, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same arguments as ApplyRegions, routed to RegionCombine.
    /// </summary>
    public void CombineRegions(OperandHandle first, OperandHandle second, OperandHandle third, OperandHandle fourth, KernelSize size, SamplingMode mode, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.RegionCombine.Run(NativeHandle4, Offset, Extent, Pitch, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), third.GetBaseHandle(), third.GetOffset(), fourth.GetBaseHandle(), fourth.GetOffset(), Stride, size, mode, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same arguments as ApplyRegions, routed to RegionMerge.
    /// </summary>
    public void MergeRegions(OperandHandle first, OperandHandle second, OperandHandle third, OperandHandle fourth, KernelSize size, SamplingMode mode, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.RegionMerge.Run(NativeHandle4, Offset, Extent, Pitch, first.GetBaseHandle(), first.GetOffset(), second.GetBaseHandle(), second.GetOffset(), third.GetBaseHandle(), third.GetOffset(), fourth.GetBaseHandle(), fourth.GetOffset(), Stride, size, mode, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Bordered filter with a mask size, anchor and float weights, passed to WeightedBorder.
    /// </summary>
    public void ApplyWeights(Short3Matrix destination, Dimensions2 maskSize, Alignment anchor, float[] weights, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.WeightedBorder.Run(NativeHandle4, Offset, Extent, Pitch, destination.GetBaseHandle(), destination.GetOffset(), Stride, maskSize, anchor, weights, flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The point count is taken from points.Length, so a null points array throws
    /// NullReferenceException before the native call. Results and buffer are passed as raw pointers
    /// without a size check.
    /// </summary>
    public void ApplyPolicy(Alignment[] points, NativeArray<byte> results, Policy policy, NativeArray<byte> buffer, Flags2 flags)
    {
        LastStatus = SignalInterop.Kernels.PolicyOps.Run(NativeHandle4, Offset, Extent, Pitch, points, points.Length, results.GetPointer(), Stride, policy, buffer.GetPointer(), flags);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Builds layouts for both sides, Pitch with Stride for the source and region origin with
    /// stride for the destination, and also passes both extents.
    /// </summary>
    public void ApplyScalar(Short3Matrix destination, ExecutionOptions options)
    {
        LastStatus = SignalInterop.Kernels.Geometry.Apply(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), destination.GetNativeHandle(), destination.GetOffset(), destination.GetExtent(), new ArrayLayout2(destination.GetRegionOrigin(), destination.GetStride()), options);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Planar version of ApplyScalar. The first source and first destination supply the offset,
    /// extent and layout for all three planes.
    /// </summary>
    public static void ApplyScalarPlanar(ArrayDescriptorB sourceFirst, ArrayDescriptorB sourceSecond, ArrayDescriptorB sourceThird, ArrayDescriptorB destinationFirst, ArrayDescriptorB destinationSecond, ArrayDescriptorB destinationThird, ExecutionOptions options)
    {
        BufferHandle[] sources = new BufferHandle[] { sourceFirst.GetNativeHandle(), sourceSecond.GetNativeHandle(), sourceThird.GetNativeHandle() };
        BufferHandle[] destinations = new BufferHandle[] { destinationFirst.GetNativeHandle(), destinationSecond.GetNativeHandle(), destinationThird.GetNativeHandle() };
        NativeException3.Check(SignalInterop.Kernels.Geometry.ApplyPlanar(sources, sourceFirst.GetOffset(), sourceFirst.GetExtent(), new ArrayLayout2(sourceFirst.GetRegionOrigin(), sourceFirst.GetStride()), destinations, destinationFirst.GetOffset(), destinationFirst.GetExtent(), new ArrayLayout2(destinationFirst.GetRegionOrigin(), destinationFirst.GetStride()), options), null);
    }
}
