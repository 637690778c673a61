/// <summary>
/// Wraps a two-dimensional region of signed 8-bit native memory and forwards its operations to
/// SignalInterop kernels, passing this region's BaseHandle and Offset with Stride as the region
/// size. Constructors either allocate the memory through Malloc8sC1 or adopt a caller's handle, and
/// both paths set BaseHandle equal to NativeHandle4. Each method that calls a kernel stores the
/// returned status in LastStatus and then hands it to NativeException3.ThrowOnError. Operations
/// that need scratch memory come in pairs: one overload queries the size and allocates and disposes
/// a temporary buffer, the other checks a caller's buffer against the same query.
/// </summary>
internal sealed class Descriptor : MatrixBase
{
        /// <summary>
        /// Allocates a new width-by-height region. Extent and Stride both receive width and height,
        /// so a 640 by 480 request leaves pvk at 640 and pvl at 480 in each of them; ElementCount
        /// and ElementStride are fixed at 1.
        /// </summary>
        public Descriptor(int width, int height)
        {
            Extent.pvk = width;
            Extent.pvl = height;
            Stride.pvk = width;
            Stride.pvl = height;
            this.ElementCount = 1;
            this.IsReadOnly = true;
            this.ElementStride = 1;
            // Offset goes in by ref, so the allocator sets it; every later kernel call pairs the
            // handle with this Offset.
            this.NativeHandle4 = SignalInterop.Kernels.Builder.Malloc8sC1(width, height, ref this.Offset);
            // A zero handle is treated as a failed allocation and raises NativeException3, with a
            // message from StringTable, before BaseHandle is assigned.
            if (this.NativeHandle4.Handle == (NativeSize)0)
            {
                throw new NativeException3(StringTable.hif(751342243), null);
            }
            // BaseHandle and NativeHandle4 hold the same handle: most methods pass BaseHandle,
            // while the bordered filters and ApplyMatrix pass NativeHandle4, so both fields point
            // at the same memory.
            this.BaseHandle = this.NativeHandle4;
        }
        /// <summary>
        /// Adopts an existing handle without allocating or checking it for zero; the caller
        /// supplies Offset and the read-only flag, and width and height fill both Extent and Stride
        /// as in the allocating constructor.
        /// </summary>
        public Descriptor(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
        {
            this.NativeHandle4 = handle;
            this.BaseHandle = this.NativeHandle4;
            Extent.pvk = width;
            Extent.pvl = height;
            Stride.pvk = width;
            Stride.pvl = height;
            this.Offset = offset;
            this.ElementCount = 1;
            this.IsReadOnly = isReadOnly;
            this.ElementStride = 1;
        }
        /// <summary>
        /// Wraps a handle as writable by forwarding false for isReadOnly.
        /// </summary>
        public Descriptor(BufferHandle handle, int width, int height, int offset)
            : this(handle, width, height, offset, false)
        {
        }
        /// <summary>
        /// Takes the handle, width, height and offset from another MatrixBase, so the new instance
        /// refers to the same native handle as source; the view is always marked writable, whatever
        /// source reports.
        /// </summary>
        public Descriptor(MatrixBase source)
            : this(source.GetNativeHandle(), source.GetWidth(), source.GetHeight(), source.GetOffset(), false)
        {
        }
        /// <summary>
        /// Allocates through the width-and-height constructor, using pvk as width and pvl as
        /// height.
        /// </summary>
        public Descriptor(Dimensions2 size)
            : this(size.pvk, size.pvl)
        {
        }
        /// <summary>
        /// Same as the five-argument handle constructor, with the size unpacked from pvk and pvl.
        /// </summary>
        public Descriptor(BufferHandle handle, Dimensions2 size, int offset, bool isReadOnly)
            : this(handle, size.pvk, size.pvl, offset, isReadOnly)
        {
        }
        /// <summary>
        /// Writable wrapper over an existing handle, with pvk as width and pvl as height.
        /// </summary>
        public Descriptor(BufferHandle handle, Dimensions2 size, int offset)
            : this(handle, size.pvk, size.pvl, offset)
        {
        }
        /// <summary>
        /// Runs Dispose with false when the garbage collector finalizes this object, the finalizer
        /// branch of the dispose pattern.
        /// </summary>
        ~Descriptor()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Builds a NativeHandle3&lt;sbyte&gt; from NativeHandle4, the two Extent values and
        /// Offset, each cast to NativeSize; Stride, ElementCount and the read-only flag do not go
        /// into it.
        /// </summary>
        public NativeHandle3<sbyte> ToNativeHandle()
        {
            return new NativeHandle3<sbyte>(this.NativeHandle4, (NativeSize)this.Extent.pvk, (NativeSize)this.Extent.pvl, (NativeSize)this.Offset);
        }
        /// <summary>
        /// Lets a Descriptor be passed wherever a NativeHandle3&lt;sbyte&gt; is expected, through
        /// ToNativeHandle.
        /// </summary>
        public static implicit operator NativeHandle3<sbyte>(Descriptor descriptor)
        {
            return descriptor.ToNativeHandle();
        }
        /// <summary>
        /// The reverse conversion is left entirely to HandleConverter.hrn.
        /// </summary>
        public static implicit operator Descriptor(NativeHandle3<sbyte> handle)
        {
            return HandleConverter.hrn(handle);
        }

        /// <summary>
        /// C# picks the ConvertFrom overload by the source's compile-time type, and that choice
        /// selects the conversion kernel; this one uses cph. Only this.Stride is passed as a size,
        /// and source contributes just its base handle and offset.
        /// </summary>
        public void ConvertFrom(VectorOps source)
        {
            this.LastStatus = SignalInterop.Kernels.Conversion8u8s.cph(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            // LastStatus is written before the check, so the failing status is still on the
            // instance when ThrowOnError raises NativeException3.
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// OperandHandle sources go through Convert8s32f, with the same destination, offset and
        /// size arguments as the other overloads.
        /// </summary>
        public void ConvertFrom(OperandHandle source)
        {
            this.LastStatus = SignalInterop.Kernels.Conversion8u8s.Convert8s32f(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// OperandA sources go through Convert8s8u.
        /// </summary>
        public void ConvertFrom(OperandA source)
        {
            this.LastStatus = SignalInterop.Kernels.Conversion8u8s.Convert8s8u(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// ArrayDescriptorA sources go through Convert8s16u.
        /// </summary>
        public void ConvertFrom(ArrayDescriptorA source)
        {
            this.LastStatus = SignalInterop.Kernels.Conversion8u8s.Convert8s16u(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// ArrayDescriptorB sources go through Convert8s16s.
        /// </summary>
        public void ConvertFrom(ArrayDescriptorB source)
        {
            this.LastStatus = SignalInterop.Kernels.Conversion8u8s.Convert8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// RangeDescriptor sources go through cqe, with the usual destination-first argument order.
        /// </summary>
        public void ConvertFrom(RangeDescriptor source)
        {
            this.LastStatus = SignalInterop.Kernels.Conversion8u8s.cqe(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Copies source into this region through Copy8s, sized by this.Stride; source gives only
        /// its base handle and offset.
        /// </summary>
        public void CopyElementwise(Descriptor source)
        {
            this.LastStatus = SignalInterop.Kernels.Elementwise.Copy8s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Writes value over this region through Set8s; value comes first in the kernel's argument
        /// list, ahead of the destination handle.
        /// </summary>
        public void Fill(sbyte value)
        {
            this.LastStatus = SignalInterop.Kernels.Decomposition.Set8s(value, this.BaseHandle, this.Offset, this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Two-operand form: RShiftC8s reads source, shifts by amount and writes into this region.
        /// amount is a uint, so a negative count cannot be passed.
        /// </summary>
        public void ApplyShift(uint amount, Descriptor source)
        {
            this.LastStatus = SignalInterop.Kernels.ConstantRightShift8u8s.RShiftC8s(this.BaseHandle, this.Offset, amount, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// In-place form: the same kernel name takes amount first and only this region's handle and
        /// offset, so this region is both input and output.
        /// </summary>
        public void ApplyShift(uint amount)
        {
            this.LastStatus = SignalInterop.Kernels.ConstantRightShift8u8s.RShiftC8s(amount, this.BaseHandle, this.Offset, this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Sends alpha with first and beta with second to AlphaCompC8s and writes the result into
        /// this region; options is forwarded unchanged, and first and second are read over
        /// this.Stride.
        /// </summary>
        public void Combine(sbyte alpha, Descriptor first, sbyte beta, Descriptor second, ComputeOptions options)
        {
            this.LastStatus = SignalInterop.Kernels.AlphaCompositionConstant8u8s.AlphaCompC8s(this.BaseHandle, this.Offset, alpha, first.GetBaseHandle(), first.GetOffset(), beta, second.GetBaseHandle(), second.GetOffset(), this.Stride, options);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Asks MinMaxIndxGetBufferHostSize for the scratch size of the unmasked MinMaxIndex. The
        /// query takes only this.Stride, so a buffer sized here passes the check of every later
        /// call on a region with the same Stride.
        /// </summary>
        public int GetMinMaxIndexBufferSize()
        {
            // size starts at 0 and is filled through the ref argument; on a failing status
            // ThrowOnError throws before that 0 could be returned.
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.MinMaxIndex8s.MinMaxIndxGetBufferHostSize(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// The masked size comes from a separate query, and the masked overloads check against it
        /// rather than the unmasked size.
        /// </summary>
        public int GetMaskedMinMaxIndexBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.MinMaxIndex8s.MinMaxIndxGetBufferHostSizeMasked(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Allocates scratch of the queried size, runs MinMaxIndx so that min, max and their
        /// positions are written through the four arrays' device pointers, and then disposes the
        /// scratch.
        /// </summary>
        public void MinMaxIndex(NativeArray<sbyte> min, NativeArray<sbyte> max, NativeArray<Alignment> minIndex, NativeArray<Alignment> maxIndex)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMinMaxIndexBufferSize());
            this.LastStatus = SignalInterop.Kernels.MinMaxIndex8s.MinMaxIndx(this.BaseHandle, this.Offset, this.Stride, min.GetDevicePointer(), max.GetDevicePointer(), minIndex.GetDevicePointer(), maxIndex.GetDevicePointer(), buffer.GetDevicePointer());
            // The buffer is disposed before ThrowOnError, so a failing status does not leave the
            // temporary allocation behind.
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form: one buffer can serve repeated calls without a fresh allocation each
        /// time.
        /// </summary>
        public void MinMaxIndex(NativeArray<sbyte> min, NativeArray<sbyte> max, NativeArray<Alignment> minIndex, NativeArray<Alignment> maxIndex, NativeArray<byte> buffer)
        {
            // A buffer shorter than the queried size is rejected before the kernel runs, and a
            // longer one is accepted: if 256 bytes are required, a 512-byte buffer proceeds while
            // a 200-byte buffer throws.
            if (this.GetMinMaxIndexBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.MinMaxIndex8s.MinMaxIndx(this.BaseHandle, this.Offset, this.Stride, min.GetDevicePointer(), max.GetDevicePointer(), minIndex.GetDevicePointer(), maxIndex.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Masked form: the mask's base handle and offset sit between this region's offset and
        /// Stride, and the masked size query sizes the temporary buffer.
        /// </summary>
        public void MinMaxIndex(NativeArray<sbyte> min, NativeArray<sbyte> max, NativeArray<Alignment> minIndex, NativeArray<Alignment> maxIndex, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedMinMaxIndexBufferSize());
            this.LastStatus = SignalInterop.Kernels.MinMaxIndex8s.MinMaxIndxMasked(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, min.GetDevicePointer(), max.GetDevicePointer(), minIndex.GetDevicePointer(), maxIndex.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// The capacity check uses the masked size, not the unmasked one used by the overload
        /// without a mask.
        /// </summary>
        public void MinMaxIndex(NativeArray<sbyte> min, NativeArray<sbyte> max, NativeArray<Alignment> minIndex, NativeArray<Alignment> maxIndex, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedMinMaxIndexBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.MinMaxIndex8s.MinMaxIndxMasked(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, min.GetDevicePointer(), max.GetDevicePointer(), minIndex.GetDevicePointer(), maxIndex.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for MeanMasked8s; only a masked mean is offered on this type.
        /// </summary>
        public int GetMaskedMeanBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.Mean8u8s.MeanGetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Writes the masked mean into result as a double. MeanMasked8s takes the scratch pointer
        /// before the result pointer, the reverse of the norm kernels that follow.
        /// </summary>
        public void MaskedMean(NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedMeanBufferSize());
            this.LastStatus = SignalInterop.Kernels.Mean8u8s.MeanMasked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Same computation with a caller buffer of at least GetMaskedMeanBufferSize bytes, checked
        /// before the kernel runs.
        /// </summary>
        public void MaskedMean(NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedMeanBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.Mean8u8s.MeanMasked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, buffer.GetDevicePointer(), result.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Unmasked and masked MeanStdDev each have their own size query, and both depend only on
        /// this.Stride.
        /// </summary>
        public int GetMeanStdDevBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.MeanStandardDeviation8s.MeanStdDevGetBufferHostSize(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Masked counterpart, used by the two MeanStdDev overloads that take a mask.
        /// </summary>
        public int GetMaskedMeanStdDevBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.MeanStandardDeviation8s.MeanStdDevGetBufferHostSizeMasked(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Allocates scratch of GetMeanStdDevBufferSize, writes the mean and standard deviation as
        /// doubles through their device pointers, disposes the scratch and only then checks the
        /// status.
        /// </summary>
        public void MeanStdDev(NativeArray<double> mean, NativeArray<double> stdDev)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMeanStdDevBufferSize());
            this.LastStatus = SignalInterop.Kernels.MeanStandardDeviation8s.MeanStdDev(this.BaseHandle, this.Offset, this.Stride, buffer.GetDevicePointer(), mean.GetDevicePointer(), stdDev.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form, checked against the unmasked size.
        /// </summary>
        public void MeanStdDev(NativeArray<double> mean, NativeArray<double> stdDev, NativeArray<byte> buffer)
        {
            if (this.GetMeanStdDevBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.MeanStandardDeviation8s.MeanStdDev(this.BaseHandle, this.Offset, this.Stride, buffer.GetDevicePointer(), mean.GetDevicePointer(), stdDev.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Masked form with its own temporary buffer sized by GetMaskedMeanStdDevBufferSize; the
        /// mask's handle and offset follow this region's offset.
        /// </summary>
        public void MeanStdDev(NativeArray<double> mean, NativeArray<double> stdDev, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedMeanStdDevBufferSize());
            this.LastStatus = SignalInterop.Kernels.MeanStandardDeviation8s.MeanStdDevMasked(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, buffer.GetDevicePointer(), mean.GetDevicePointer(), stdDev.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// The check uses the masked size, so a buffer sized for the unmasked call passes here only
        /// if it is at least the masked size too.
        /// </summary>
        public void MeanStdDev(NativeArray<double> mean, NativeArray<double> stdDev, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedMeanStdDevBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.MeanStandardDeviation8s.MeanStdDevMasked(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, buffer.GetDevicePointer(), mean.GetDevicePointer(), stdDev.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for the masked InfinityNorm8u8s kernel; the L1 and L2 methods below keep
        /// the same query, allocate, run, dispose and check order.
        /// </summary>
        public int GetMaskedNormInfBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.InfinityNorm8u8s.NormInfGetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// NormInfMasked8s takes the result pointer before the buffer pointer, unlike MeanMasked8s.
        /// </summary>
        public void MaskedNormInf(NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormInfBufferSize());
            this.LastStatus = SignalInterop.Kernels.InfinityNorm8u8s.NormInfMasked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form, rejected early when shorter than GetMaskedNormInfBufferSize.
        /// </summary>
        public void MaskedNormInf(NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormInfBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.InfinityNorm8u8s.NormInfMasked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for the masked L1Norm8u8s kernel, from this.Stride alone.
        /// </summary>
        public int GetMaskedNormL1BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.L1Norm8u8s.NormL1GetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Allocating form: the temporary buffer exists only for the duration of the NormL1Masked8s
        /// call.
        /// </summary>
        public void MaskedNormL1(NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormL1BufferSize());
            this.LastStatus = SignalInterop.Kernels.L1Norm8u8s.NormL1Masked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form, checked against GetMaskedNormL1BufferSize.
        /// </summary>
        public void MaskedNormL1(NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormL1BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.L1Norm8u8s.NormL1Masked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for the masked L2Norm8u8s kernel.
        /// </summary>
        public int GetMaskedNormL2BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.L2Norm8u8s.NormL2GetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Allocating form of NormL2Masked8s; the double result goes through result's device
        /// pointer.
        /// </summary>
        public void MaskedNormL2(NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormL2BufferSize());
            this.LastStatus = SignalInterop.Kernels.L2Norm8u8s.NormL2Masked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form, checked against GetMaskedNormL2BufferSize.
        /// </summary>
        public void MaskedNormL2(NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormL2BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.L2Norm8u8s.NormL2Masked8s(this.BaseHandle, this.Offset, mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for DotProd8s; like the other queries it depends only on this.Stride.
        /// </summary>
        public int GetDotProductBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.DotProduct8u8s.DotProdGetBufferHostSize8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Both operands are read over this.Stride, since other gives only its base handle and
        /// offset; the double result goes through result's device pointer, and the buffer is
        /// checked first.
        /// </summary>
        public void DotProduct(Descriptor other, NativeArray<double> result, NativeArray<byte> buffer)
        {
            if (this.GetDotProductBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.DotProduct8u8s.DotProd8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form; the buffer is disposed before the status check.
        /// </summary>
        public void DotProduct(Descriptor other, NativeArray<double> result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetDotProductBufferSize());
            this.LastStatus = SignalInterop.Kernels.DotProduct8u8s.DotProd8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Each masked difference norm has its own DifferenceNorm8u8s size query, so Inf, L1 and L2
        /// buffers are sized separately.
        /// </summary>
        public int GetMaskedNormDiffInfBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffInfGetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Arguments run this region, other, mask, then this.Stride as the shared size, then result
        /// and buffer.
        /// </summary>
        public void MaskedNormDiffInf(Descriptor other, NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormDiffInfBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffInfMasked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form of NormDiffInfMasked8s.
        /// </summary>
        public void MaskedNormDiffInf(Descriptor other, NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormDiffInfBufferSize());
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffInfMasked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for NormDiffL1Masked8s.
        /// </summary>
        public int GetMaskedNormDiffL1BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffL1GetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Caller-buffer form, checked against GetMaskedNormDiffL1BufferSize before the kernel
        /// call.
        /// </summary>
        public void MaskedNormDiffL1(Descriptor other, NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormDiffL1BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffL1Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form; scratch is disposed right after the kernel returns.
        /// </summary>
        public void MaskedNormDiffL1(Descriptor other, NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormDiffL1BufferSize());
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffL1Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for NormDiffL2Masked8s.
        /// </summary>
        public int GetMaskedNormDiffL2BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffL2GetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Caller-buffer form, checked against GetMaskedNormDiffL2BufferSize.
        /// </summary>
        public void MaskedNormDiffL2(Descriptor other, NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormDiffL2BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffL2Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form of NormDiffL2Masked8s.
        /// </summary>
        public void MaskedNormDiffL2(Descriptor other, NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormDiffL2BufferSize());
            this.LastStatus = SignalInterop.Kernels.DifferenceNorm8u8s.NormDiffL2Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for the masked RelativeNorm8u8s Inf kernel. In this family this region goes
        /// first and other second, so swapping the two changes which operand the kernel receives
        /// first.
        /// </summary>
        public int GetMaskedNormRelInfBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelInfGetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Caller-buffer form, checked against GetMaskedNormRelInfBufferSize.
        /// </summary>
        public void MaskedNormRelInf(Descriptor other, NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormRelInfBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelInfMasked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form of NormRelInfMasked8s.
        /// </summary>
        public void MaskedNormRelInf(Descriptor other, NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormRelInfBufferSize());
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelInfMasked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for NormRelL1Masked8s.
        /// </summary>
        public int GetMaskedNormRelL1BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelL1GetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Caller-buffer form, checked against GetMaskedNormRelL1BufferSize.
        /// </summary>
        public void MaskedNormRelL1(Descriptor other, NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormRelL1BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelL1Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form of NormRelL1Masked8s.
        /// </summary>
        public void MaskedNormRelL1(Descriptor other, NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormRelL1BufferSize());
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelL1Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for NormRelL2Masked8s.
        /// </summary>
        public int GetMaskedNormRelL2BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelL2GetBufferHostSizeMasked8s(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Caller-buffer form, checked against GetMaskedNormRelL2BufferSize.
        /// </summary>
        public void MaskedNormRelL2(Descriptor other, NativeArray<double> result, OperandA mask, NativeArray<byte> buffer)
        {
            if (this.GetMaskedNormRelL2BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelL2Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form of NormRelL2Masked8s.
        /// </summary>
        public void MaskedNormRelL2(Descriptor other, NativeArray<double> result, OperandA mask)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetMaskedNormRelL2BufferSize());
            this.LastStatus = SignalInterop.Kernels.RelativeNorm8u8s.NormRelL2Masked8s(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), mask.GetBaseHandle(), mask.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Runs Filter32f8s16s with a float kernel of kernelSize placed by anchor, reading an
        /// ArrayDescriptorB source and writing this region; this.Stride again supplies the size and
        /// no border mode is passed.
        /// </summary>
        public void Convolve(ArrayDescriptorB source, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor)
        {
            this.LastStatus = SignalInterop.Kernels.KernelFilter8u8s.Filter32f8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, kernel.GetDevicePointer(), kernelSize, anchor);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// A Descriptor source selects Filter32f8s instead.
        /// </summary>
        public void Convolve(Descriptor source, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor)
        {
            this.LastStatus = SignalInterop.Kernels.KernelFilter8u8s.Filter32f8s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, kernel.GetDevicePointer(), kernelSize, anchor);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// ApplyFilterA to ApplyFilterE call FilterSobelHoriz, FilterSobelVert,
        /// FilterSobelHorizSecond, FilterSobelVertSecond and FilterSobelCross in that order, each
        /// reading an ArrayDescriptorB source with a MaskSize mode.
        /// </summary>
        public void ApplyFilterA(ArrayDescriptorB source, MaskSize mode)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterSobelHoriz8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, mode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Vertical counterpart through FilterSobelVert8s16s.
        /// </summary>
        public void ApplyFilterB(ArrayDescriptorB source, MaskSize mode)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterSobelVert8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, mode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// FilterSobelHorizSecond8s16s.
        /// </summary>
        public void ApplyFilterC(ArrayDescriptorB source, MaskSize mode)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterSobelHorizSecond8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, mode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// FilterSobelVertSecond8s16s.
        /// </summary>
        public void ApplyFilterD(ArrayDescriptorB source, MaskSize mode)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterSobelVertSecond8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, mode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// FilterSobelCross8s16s.
        /// </summary>
        public void ApplyFilterE(ArrayDescriptorB source, MaskSize mode)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterSobelCross8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, mode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// The Scharr kernels take no MaskSize.
        /// </summary>
        public void ApplyFilterF(ArrayDescriptorB source)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterScharrHoriz8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Without a mode, ApplyFilterG runs FilterScharrVert8s16s; the overload with a MaskSize
        /// runs FilterLaplace8s16s, so adding or dropping the argument switches kernels.
        /// </summary>
        public void ApplyFilterG(ArrayDescriptorB source)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterScharrVert8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        public void ApplyFilterG(ArrayDescriptorB source, MaskSize mode)
        {
            this.LastStatus = SignalInterop.Kernels.FixedFilters8u8s.FilterLaplace8s16s(this.BaseHandle, this.Offset, source.GetBaseHandle(), source.GetOffset(), this.Stride, mode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// The proximity methods pass this.Stride and other.GetStride() separately, so each operand
        /// carries its own size, and write the float output through result's base handle and
        /// offset; CorrelateA uses SqrDistanceFullNorm8s32f.
        /// </summary>
        public void CorrelateA(Descriptor other, OperandHandle result)
        {
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.SqrDistanceFullNorm8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetBaseHandle(), result.GetOffset());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// SqrDistanceSameNorm8s32f with the same argument layout.
        /// </summary>
        public void CorrelateB(Descriptor other, OperandHandle result)
        {
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.SqrDistanceSameNorm8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetBaseHandle(), result.GetOffset());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// SqrDistanceValidNorm8s32f.
        /// </summary>
        public void CorrelateC(Descriptor other, OperandHandle result)
        {
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.SqrDistanceValidNorm8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetBaseHandle(), result.GetOffset());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// CrossCorrFullNorm8s32f.
        /// </summary>
        public void CorrelateD(Descriptor other, OperandHandle result)
        {
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrFullNorm8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetBaseHandle(), result.GetOffset());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// CrossCorrSameNorm8s32f.
        /// </summary>
        public void CorrelateE(Descriptor other, OperandHandle result)
        {
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrSameNorm8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetBaseHandle(), result.GetOffset());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// CrossCorrValidNorm8s32f.
        /// </summary>
        public void CorrelateF(Descriptor other, OperandHandle result)
        {
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrValidNorm8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetBaseHandle(), result.GetOffset());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Uses kernel ejj with the same argument layout as CorrelateA to CorrelateF.
        /// </summary>
        public void CorrelateG(Descriptor other, OperandHandle result)
        {
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.ejj(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetBaseHandle(), result.GetOffset());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for CrossCorrFullNormLevel8s32f, queried from this.Stride only, not from
        /// other's stride.
        /// </summary>
        public int GetCorrelateNormalizedABufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrFullNormLevelGetBufferHostSize8s32f(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Unlike CorrelateA to CorrelateG, the normalized variants pass result.GetNativeHandle()
        /// rather than GetBaseHandle(), followed by result's offset and the scratch buffer.
        /// </summary>
        public void CorrelateNormalizedA(Descriptor other, OperandHandle result, NativeArray<byte> buffer)
        {
            if (this.GetCorrelateNormalizedABufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrFullNormLevel8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form; scratch is disposed before the status check.
        /// </summary>
        public void CorrelateNormalizedA(Descriptor other, OperandHandle result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetCorrelateNormalizedABufferSize());
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrFullNormLevel8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for CrossCorrSameNormLevel8s32f.
        /// </summary>
        public int GetCorrelateNormalizedBBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrSameNormLevelGetBufferHostSize8s32f(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Caller-buffer form, checked against GetCorrelateNormalizedBBufferSize.
        /// </summary>
        public void CorrelateNormalizedB(Descriptor other, OperandHandle result, NativeArray<byte> buffer)
        {
            if (this.GetCorrelateNormalizedBBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrSameNormLevel8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form of CrossCorrSameNormLevel8s32f.
        /// </summary>
        public void CorrelateNormalizedB(Descriptor other, OperandHandle result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetCorrelateNormalizedBBufferSize());
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrSameNormLevel8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Scratch size for CrossCorrValidNormLevel8s32f.
        /// </summary>
        public int GetCorrelateNormalizedCBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrValidNormLevelGetBufferHostSize8s32f(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Caller-buffer form, checked against GetCorrelateNormalizedCBufferSize.
        /// </summary>
        public void CorrelateNormalizedC(Descriptor other, OperandHandle result, NativeArray<byte> buffer)
        {
            if (this.GetCorrelateNormalizedCBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrValidNormLevel8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Allocating form of CrossCorrValidNormLevel8s32f.
        /// </summary>
        public void CorrelateNormalizedC(Descriptor other, OperandHandle result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetCorrelateNormalizedCBufferSize());
            this.LastStatus = SignalInterop.Kernels.ImageProximity8u8s.CrossCorrValidNormLevel8s32f(this.BaseHandle, this.Offset, this.Stride, other.GetBaseHandle(), other.GetOffset(), other.GetStride(), result.GetNativeHandle(), result.GetOffset(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Sizes a temporary buffer through GetNormDiffInfBufferSize and runs Multiplication.cft
        /// with both operands, this.Stride, result and the buffer.
        /// </summary>
        public void NormDiffInf(Descriptor other, NativeArray<double> result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetNormDiffInfBufferSize());
            this.LastStatus = SignalInterop.Kernels.Multiplication.cft(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form of the same cft call, checked first against GetNormDiffInfBufferSize.
        /// </summary>
        public void NormDiffInf(Descriptor other, NativeArray<double> result, NativeArray<byte> buffer)
        {
            if (this.GetNormDiffInfBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.Multiplication.cft(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// The size comes from the two-argument overload of Multiplication.cft; the seven-argument
        /// overload of the same name does the computation.
        /// </summary>
        public int GetNormDiffInfBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.Multiplication.cft(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Same pattern through Accumulation.bus, sized by GetNormDiffL1BufferSize.
        /// </summary>
        public void NormDiffL1(Descriptor other, NativeArray<double> result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetNormDiffL1BufferSize());
            this.LastStatus = SignalInterop.Kernels.Accumulation.bus(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form, checked against GetNormDiffL1BufferSize.
        /// </summary>
        public void NormDiffL1(Descriptor other, NativeArray<double> result, NativeArray<byte> buffer)
        {
            if (this.GetNormDiffL1BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.Accumulation.bus(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Two-argument Accumulation.bus returns the scratch size for the seven-argument call.
        /// </summary>
        public int GetNormDiffL1BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.Accumulation.bus(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Same pattern through Scaling.eqn, sized by GetNormDiffL2BufferSize.
        /// </summary>
        public void NormDiffL2(Descriptor other, NativeArray<double> result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetNormDiffL2BufferSize());
            this.LastStatus = SignalInterop.Kernels.Scaling.eqn(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form, checked against GetNormDiffL2BufferSize.
        /// </summary>
        public void NormDiffL2(Descriptor other, NativeArray<double> result, NativeArray<byte> buffer)
        {
            if (this.GetNormDiffL2BufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.Scaling.eqn(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Two-argument Scaling.eqn returns the scratch size for the seven-argument call.
        /// </summary>
        public int GetNormDiffL2BufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.Scaling.eqn(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }
        /// <summary>
        /// Same pattern through Factorization.djd, sized by GetAverageErrorBufferSize.
        /// </summary>
        public void AverageError(Descriptor other, NativeArray<double> result)
        {
            NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.GetAverageErrorBufferSize());
            this.LastStatus = SignalInterop.Kernels.Factorization.djd(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            buffer.Dispose();
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Caller-buffer form, checked against GetAverageErrorBufferSize.
        /// </summary>
        public void AverageError(Descriptor other, NativeArray<double> result, NativeArray<byte> buffer)
        {
            if (this.GetAverageErrorBufferSize() > buffer.GetLength())
            {
                throw new NativeException3(StringTable.hif(751342369));
            }
            this.LastStatus = SignalInterop.Kernels.Factorization.djd(this.BaseHandle, this.Offset, other.GetBaseHandle(), other.GetOffset(), this.Stride, result.GetDevicePointer(), buffer.GetDevicePointer());
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Two-argument Factorization.djd returns the scratch size for the seven-argument call.
        /// </summary>
        public int GetAverageErrorBufferSize()
        {
            int size = 0;
            this.LastStatus = SignalInterop.Kernels.Factorization.djd(this.Stride, ref size);
            NativeException3.ThrowOnError(this.LastStatus, this);
            return size;
        }

        /// <summary>
        /// The bordered methods use their own layout: NativeHandle4 with Offset, this Extent and
        /// Pitch for the destination, then the source's handle, offset and own stride, followed by
        /// the filter values, its size, anchor and borderMode.
        /// </summary>
        public void ConvolveWithBorder(Descriptor source, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.BorderedFloatFilter8u8s.FilterBorder32f8s(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), kernelSize, anchor, borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// An ArrayDescriptorB source selects FilterBorder32f8s16s.
        /// </summary>
        public void ConvolveWithBorder(ArrayDescriptorB source, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.BorderedFloatFilter8u8s.FilterBorder32f8s16s(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), kernel.GetDevicePointer(), kernelSize, anchor, borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Forwards to SignalInterop.Kernels.ex.dja with the bordered argument layout and
        /// borderMode.
        /// </summary>
        public void BorderFilterA(ArrayDescriptorB source, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.ex.dja(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Forwards to SignalInterop.Kernels.dy.cyq with the same layout.
        /// </summary>
        public void BorderFilterB(ArrayDescriptorB source, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.dy.cyq(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// BorderFilterC to BorderFilterG add a MaskSize mode ahead of borderMode, and each calls a
        /// different kernel class; this one uses hs.eux.
        /// </summary>
        public void BorderFilterC(ArrayDescriptorB source, MaskSize mode, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.hs.eux(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mode, borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Forwards to fi.dob.
        /// </summary>
        public void BorderFilterD(ArrayDescriptorB source, MaskSize mode, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.fi.dob(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mode, borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Forwards to gu.eeq.
        /// </summary>
        public void BorderFilterE(ArrayDescriptorB source, MaskSize mode, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.gu.eeq(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mode, borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Forwards to bk.bqn.
        /// </summary>
        public void BorderFilterF(ArrayDescriptorB source, MaskSize mode, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.bk.bqn(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mode, borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// Forwards to cy.ckl.
        /// </summary>
        public void BorderFilterG(ArrayDescriptorB source, MaskSize mode, Flags2 borderMode)
        {
            this.LastStatus = SignalInterop.Kernels.cy.ckl(this.NativeHandle4, this.Offset, this.Extent, this.Pitch, source.GetBaseHandle(), source.GetOffset(), source.GetStride(), mode, borderMode);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }

        /// <summary>
        /// Applies the coefficients array through ColorTwist32f8s from source into this region,
        /// taking the handles through NativeHandle4 and source.GetNativeHandle() rather than the
        /// base handles.
        /// </summary>
        public void ApplyMatrix(Descriptor source, float[,] coefficients)
        {
            this.LastStatus = SignalInterop.Kernels.ColorProcessing.ColorTwist32f8s(this.NativeHandle4, this.Offset, source.GetNativeHandle(), source.GetOffset(), this.Stride, coefficients);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
        /// <summary>
        /// In-place overload: only this region's handle, offset and Stride go to ColorTwist32f8s,
        /// so the region is read and overwritten.
        /// </summary>
        public void ApplyMatrix(float[,] coefficients)
        {
            this.LastStatus = SignalInterop.Kernels.ColorProcessing.ColorTwist32f8s(this.NativeHandle4, this.Offset, this.Stride, coefficients);
            NativeException3.ThrowOnError(this.LastStatus, this);
        }
}
