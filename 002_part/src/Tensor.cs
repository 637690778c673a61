using System;

/// <summary>
/// Every piece of state used here (Extent, Stride, Offset, ElementCount, ElementStride, IsReadOnly,
/// NativeHandle4, BaseHandle, Pitch, LastStatus) is inherited from MatrixBase. The constructors
/// fill it in, and after construction the methods below change nothing but LastStatus.
/// </summary>
internal sealed class Tensor : MatrixBase
{
    /// <summary>
    /// Allocates a fresh width × height image through the native builder and sets Extent and Stride
    /// to that same size, so kernel calls on a newly allocated tensor cover the whole image.
    /// </summary>
    public Tensor(int width, int height)
    {
        Extent.Width = width;
        Extent.Height = height;
        Stride.Width = width;
        Stride.Height = height;
        // Four channels per pixel; the channel-index checks in CopyChannelToPlane, CopyChannel and
        // SetChannel accept 0 through ElementCount − 1, that is 0 to 3.
        ElementCount = 4;
        IsReadOnly = true;
        // Spacing between neighbouring channels, used whenever a method offsets BaseHandle to
        // reach a single channel: channel c is passed as BaseHandle + c × 2, so channel 3 lands at
        // BaseHandle + 6.
        ElementStride = 2;
        // Offset goes in by reference and is written by the allocator, so whatever it held before
        // is replaced by the offset that belongs to this allocation; it must stay paired with this
        // handle for every later kernel call.
        NativeHandle4 = SignalInterop.Kernels.Builder.Allocate(width, height, ref Offset);
        // A zero handle is treated as allocation failure and throws before BaseHandle is assigned,
        // so the remaining setup only runs for a nonzero handle.
        if (NativeHandle4.Handle == (NativeSize)0)
            throw new NativeException3(StringTable.Get(751342243), (Exception)null);
        // BaseHandle starts equal to NativeHandle4; the per-channel methods build shifted pointers
        // from BaseHandle in local expressions and never move BaseHandle itself.
        BaseHandle = NativeHandle4;
    }

    /// <summary>
    /// Wraps a caller-supplied buffer instead of allocating: handle, size, offset and read-only
    /// flag are taken as given, and Extent and Stride both become width × height.
    /// </summary>
    public Tensor(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
    {
        NativeHandle4 = handle;
        BaseHandle = NativeHandle4;
        Extent.Width = width;
        Extent.Height = height;
        Stride.Width = width;
        Stride.Height = height;
        // Offset here comes from the caller and must describe where the region starts inside the
        // supplied buffer, because every kernel call pairs it with BaseHandle.
        Offset = offset;
        ElementCount = 4;
        IsReadOnly = isReadOnly;
        ElementStride = 2;
    }

    /// <summary>
    /// Wraps a handle as writable by forwarding isReadOnly = false to the full wrapping
    /// constructor.
    /// </summary>
    public Tensor(BufferHandle handle, int width, int height, int offset) : this(handle, width, height, offset, false) { }
    /// <summary>
    /// Reuses source's handle, width, height and offset instead of allocating; the new tensor is
    /// always marked writable because false is passed for isReadOnly.
    /// </summary>
    public Tensor(MatrixBase source) : this(source.GetNativeHandle(), source.GetWidth(), source.GetHeight(), source.GetOffset(), false) { }
    /// <summary>
    /// Delegates to the allocating constructor, so a zero handle from the allocator throws here as
    /// well.
    /// </summary>
    public Tensor(Dimensions2 size) : this(size.Width, size.Height) { }
    /// <summary>
    /// Dimensions2 form of the wrapping constructor with an explicit read-only flag; only Width and
    /// Height are read from size.
    /// </summary>
    public Tensor(BufferHandle handle, Dimensions2 size, int offset, bool isReadOnly) : this(handle, size.Width, size.Height, offset, isReadOnly) { }
    /// <summary>
    /// Dimensions2 form that reaches the four-argument wrapping overload and so ends up writable.
    /// </summary>
    public Tensor(BufferHandle handle, Dimensions2 size, int offset) : this(handle, size.Width, size.Height, offset) { }
    /// <summary>
    /// Finalizer runs Dispose(false), the usual disposal path in which only unmanaged resources are
    /// released because other managed objects may already have been finalized.
    /// </summary>
    ~Tensor() => Dispose(false);
    /// <summary>
    /// Exports the handle together with Extent (not Stride) and Offset, each cast to NativeSize; a
    /// new NativeHandle3&lt;Cell2&gt; is built on every call.
    /// </summary>
    public NativeHandle3<Cell2> ToNativeHandle() => new NativeHandle3<Cell2>(NativeHandle4, (NativeSize)Extent.Width, (NativeSize)Extent.Height, (NativeSize)Offset);
    /// <summary>
    /// Implicit, so a Tensor can be passed wherever a NativeHandle3&lt;Cell2&gt; is required; each
    /// conversion simply calls ToNativeHandle and builds a fresh wrapper.
    /// </summary>
    public static implicit operator NativeHandle3<Cell2>(Tensor tensor) => tensor.ToNativeHandle();
    /// <summary>
    /// The implicit conversion back to Tensor is delegated entirely to HandleConverter.ToTensor.
    /// </summary>
    public static implicit operator Tensor(NativeHandle3<Cell2> handle) => HandleConverter.ToTensor(handle);
    /// <summary>
    /// Copies one channel of this tensor into the planar destination, using this tensor's Offset
    /// and Stride to describe the source region.
    /// </summary>
    public void CopyChannelToPlane(ArrayDescriptorB destination, int channel)
    {
        // Rejects channels outside 0..ElementCount − 1 before any pointer arithmetic; the
        // non-short-circuit | evaluates both comparisons but yields the same result as ||.
        if ((channel < 0) | (channel >= ElementCount))
            throw new System.ArgumentOutOfRangeException(StringTable.Get(751341680), StringTable.Get(751342296));
        // The source pointer is shifted to the chosen channel while Offset stays the same: channel
        // 2 is passed as BaseHandle + 4, and the kernel reads a Stride-sized region from there
        // into the destination at its own offset.
        LastStatus = SignalInterop.Kernels.Elementwise.CopyChannelToPlane(BaseHandle + (NativeSize)(channel * ElementStride), Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Copies one channel of this tensor into one channel of destination; the two channel indices
    /// may differ, so this can also move a channel to another position.
    /// </summary>
    public void CopyChannel(Tensor destination, int sourceChannel, int destinationChannel)
    {
        // The source channel is validated against this tensor's ElementCount, so only 0 to 3 pass.
        if ((sourceChannel < 0) | (sourceChannel >= ElementCount))
            throw new System.ArgumentOutOfRangeException(StringTable.Get(751341669), StringTable.Get(751342439));
        // The destination channel is validated against destination.GetElementCount(), so each side
        // is checked against its own tensor.
        if ((destinationChannel < 0) | (destinationChannel >= destination.GetElementCount()))
            throw new System.ArgumentOutOfRangeException(StringTable.Get(751341674), StringTable.Get(751342514));
        // Both pointers are shifted by channel × this tensor's ElementStride: source channel 1
        // into destination channel 3 passes BaseHandle + 2 and destination base + 6, with this
        // tensor's Stride as the region for both.
        LastStatus = SignalInterop.Kernels.Elementwise.CopyChannel(BaseHandle + (NativeSize)(sourceChannel * ElementStride), Offset, destination.GetBasePointer() + (NativeSize)(destinationChannel * ElementStride), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Copies only where the mask selects; the mask is addressed through its own base pointer and
    /// offset but shares this tensor's Stride as region size, so it must cover at least that
    /// region.
    /// </summary>
    public void CopyMasked(Tensor destination, OperandA mask)
    {
        LastStatus = SignalInterop.Kernels.Elementwise.CopyMasked(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, mask.GetBasePointer(), mask.GetOffset());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Masked copy through the NoAlpha kernel; pointers, offsets and region are chosen exactly as
    /// in CopyMasked.
    /// </summary>
    public void CopyMaskedNoAlpha(Tensor destination, OperandA mask)
    {
        LastStatus = SignalInterop.Kernels.Elementwise.CopyMaskedNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, mask.GetBasePointer(), mask.GetOffset());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Plain region copy; only this tensor's Stride is passed, so destination must be at least that
    /// large starting from its own offset.
    /// </summary>
    public void Copy(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.Elementwise.Copy(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same addressing as Copy, routed to the NoAlpha copy kernel.
    /// </summary>
    public void CopyNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.Elementwise.CopyNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Splits this tensor into four planes, one per argument, collected in argument order.
    /// </summary>
    public void CopyToPlanes(ArrayDescriptorB channel0, ArrayDescriptorB channel1, ArrayDescriptorB channel2, ArrayDescriptorB channel3)
    {
        // The planes' base pointers go in as one array, so channel0 is element 0 and channel3 is
        // element 3; each descriptor contributes only its base pointer here.
        BufferHandle[] planes = new BufferHandle[] { channel0.GetBasePointer(), channel1.GetBasePointer(), channel2.GetBasePointer(), channel3.GetBasePointer() };
        // Only channel0's offset is passed, so the kernel addresses all four planes with that one
        // offset; the region size is this tensor's Stride.
        LastStatus = SignalInterop.Kernels.Elementwise.CopyToPlanes(BaseHandle, Offset, planes, channel0.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Static inverse of CopyToPlanes: gathers four planes into destination, taking the region from
    /// destination.GetStride() and the plane offset from channel0 alone.
    /// </summary>
    public static void CopyFromPlanes(ArrayDescriptorB channel0, ArrayDescriptorB channel1, ArrayDescriptorB channel2, ArrayDescriptorB channel3, Tensor destination)
    {
        // Having no instance, it does not touch LastStatus and passes null to
        // NativeException3.Check in place of this.
        NativeException3.Check(SignalInterop.Kernels.Elementwise.CopyFromPlanes(new BufferHandle[] { channel0.GetBasePointer(), channel1.GetBasePointer(), channel2.GetBasePointer(), channel3.GetBasePointer() },
                          channel0.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), destination.GetStride()), null);
    }

    /// <summary>
    /// Fills the whole Stride-sized region from values; the array is handed over as it is and its
    /// length is not checked here.
    /// </summary>
    public void Set(short[] values)
    {
        LastStatus = SignalInterop.Kernels.Decomposition.Set(values, BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same fill limited by mask, which is addressed through its own base pointer and offset but
    /// shares this tensor's Stride.
    /// </summary>
    public void Set(short[] values, OperandA mask)
    {
        LastStatus = SignalInterop.Kernels.Decomposition.SetMasked(values, BaseHandle, Offset, Stride, mask.GetBasePointer(), mask.GetOffset());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Writes one scalar into a single channel across the region, leaving the other channels'
    /// addresses out of the call.
    /// </summary>
    public void SetChannel(short value, int channel)
    {
        // The channel must be 0 to 3 for this four-channel tensor; anything else throws before the
        // kernel is reached.
        if ((channel < 0) | (channel >= ElementCount))
            throw new System.ArgumentOutOfRangeException(StringTable.Get(751341663), StringTable.Get(751342296));
        // Pointing the kernel at BaseHandle + channel × ElementStride makes the fill start at that
        // channel: channel 1 passes BaseHandle + 2 with the usual Offset and Stride.
        LastStatus = SignalInterop.Kernels.Decomposition.Set(value, BaseHandle + (NativeSize)(channel * ElementStride), Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha fill of the Stride region from the values array, which is passed without a length
    /// check.
    /// </summary>
    public void SetNoAlpha(short[] values)
    {
        LastStatus = SignalInterop.Kernels.Decomposition.SetNoAlpha(values, BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    public void SetNoAlpha(short[] values, OperandA mask)
    {
        LastStatus = SignalInterop.Kernels.Decomposition.Set(values, BaseHandle, Offset, Stride, mask.GetBasePointer(), mask.GetOffset());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand add: this and other are the inputs and destination receives the result; each
    /// is addressed by its own base pointer and offset but all share this tensor's Stride, with
    /// scaleFactor passed through unchanged.
    /// </summary>
    public void Add(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageAddition.Add(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place add: source is passed first and this tensor is the only other image, so this
    /// tensor's previous contents are replaced by the result.
    /// </summary>
    public void Add(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageAddition.Add(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Adds the constant array values to this tensor and writes destination; the array length is
    /// not checked here.
    /// </summary>
    public void Add(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantAddition.Add(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant add; values goes first in the kernel call, followed by this tensor's
    /// handle, offset and Stride.
    /// </summary>
    public void Add(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantAddition.Add(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand NoAlpha add, addressed exactly like Add(Tensor, Tensor, int).
    /// </summary>
    public void AddNoAlpha(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageAddition.AddNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha add with source first and this tensor as the image that is overwritten.
    /// </summary>
    public void AddNoAlpha(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageAddition.AddNoAlpha(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha constant add into destination, with the values array passed between this tensor's
    /// offset and the destination pointer.
    /// </summary>
    public void AddNoAlpha(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantAddition.AddNoAlpha(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha constant add on this tensor's Stride region.
    /// </summary>
    public void AddNoAlpha(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantAddition.AddNoAlpha(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Applies the uint values array through the UnsignedConstants kernel, reading this tensor and
    /// writing destination over this tensor's Stride.
    /// </summary>
    public void ApplyUnsignedConstant(uint[] values, Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.UnsignedConstants.Apply(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of the unsigned-constant operation; values comes first and this tensor is
    /// written.
    /// </summary>
    public void ApplyUnsignedConstant(uint[] values)
    {
        LastStatus = SignalInterop.Kernels.UnsignedConstants.Apply(values, BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha unsigned-constant operation into destination, addressed like ApplyUnsignedConstant.
    /// </summary>
    public void ApplyUnsignedConstantNoAlpha(uint[] values, Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.UnsignedConstants.ApplyNoAlpha(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha unsigned-constant operation on this tensor.
    /// </summary>
    public void ApplyUnsignedConstantNoAlpha(uint[] values)
    {
        LastStatus = SignalInterop.Kernels.UnsignedConstants.ApplyNoAlpha(values, BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand subtraction with this tensor passed first and other second; subtraction is not
    /// commutative, so swapping the receiver and the argument changes the result.
    /// </summary>
    public void Subtract(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageSubtraction.Subtract(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place subtraction with source passed first and this tensor second; this tensor's contents
    /// are overwritten with the result.
    /// </summary>
    public void Subtract(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageSubtraction.Subtract(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Subtracts the constant array through ConstantSubtraction, reading this tensor and writing
    /// destination.
    /// </summary>
    public void Subtract(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantSubtraction.Subtract(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant subtraction; the values array precedes this tensor's handle in the call.
    /// </summary>
    public void Subtract(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantSubtraction.Subtract(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand NoAlpha subtraction with the same operand order as Subtract.
    /// </summary>
    public void SubtractNoAlpha(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageSubtraction.SubtractNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha subtraction, source first and this tensor as the written image.
    /// </summary>
    public void SubtractNoAlpha(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageSubtraction.SubtractNoAlpha(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha constant subtraction into destination.
    /// </summary>
    public void SubtractNoAlpha(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantSubtraction.SubtractNoAlpha(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha constant subtraction on this tensor.
    /// </summary>
    public void SubtractNoAlpha(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantSubtraction.SubtractNoAlpha(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand multiply: this and other in, destination out, all over this tensor's Stride
    /// with scaleFactor forwarded.
    /// </summary>
    public void Multiply(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageMultiplication.Multiply(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place multiply with source first; this tensor receives the product.
    /// </summary>
    public void Multiply(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageMultiplication.Multiply(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Multiplies this tensor by the constant array and writes destination.
    /// </summary>
    public void Multiply(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantMultiplication.Multiply(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant multiply on this tensor's region.
    /// </summary>
    public void Multiply(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantMultiplication.Multiply(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand NoAlpha multiply addressed like Multiply.
    /// </summary>
    public void MultiplyNoAlpha(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageMultiplication.MultiplyNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha multiply, source first.
    /// </summary>
    public void MultiplyNoAlpha(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageMultiplication.MultiplyNoAlpha(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha constant multiply into destination.
    /// </summary>
    public void MultiplyNoAlpha(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantMultiplication.MultiplyNoAlpha(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha constant multiply.
    /// </summary>
    public void MultiplyNoAlpha(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantMultiplication.MultiplyNoAlpha(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand division; as with Subtract, this tensor is the first operand and other the
    /// second, and swapping them changes the result.
    /// </summary>
    public void Divide(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageDivision.Divide(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place division with source passed first and this tensor second; this tensor is
    /// overwritten.
    /// </summary>
    public void Divide(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageDivision.Divide(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Divides through ConstantDivision using the values array and writes destination.
    /// </summary>
    public void Divide(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantDivision.Divide(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place constant division on this tensor's region.
    /// </summary>
    public void Divide(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantDivision.Divide(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Division with an explicit rounding Coefficient, routed to RoundedDivision instead of
    /// ImageDivision; operand order matches the plain Divide and scaleFactor follows the rounding
    /// argument.
    /// </summary>
    public void Divide(Tensor other, Tensor destination, Coefficient rounding, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.RoundedDivision.Divide(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, rounding, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place rounded division, source first and this tensor second.
    /// </summary>
    public void Divide(Tensor source, Coefficient rounding, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.RoundedDivision.Divide(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, rounding, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-operand NoAlpha division with the same operand order as Divide.
    /// </summary>
    public void DivideNoAlpha(Tensor other, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageDivision.DivideNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha division, source first.
    /// </summary>
    public void DivideNoAlpha(Tensor source, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ImageDivision.DivideNoAlpha(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha constant division into destination.
    /// </summary>
    public void DivideNoAlpha(short[] values, Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantDivision.DivideNoAlpha(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha constant division.
    /// </summary>
    public void DivideNoAlpha(short[] values, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.ConstantDivision.DivideNoAlpha(values, BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha rounded division into destination with rounding and scaleFactor forwarded.
    /// </summary>
    public void DivideNoAlpha(Tensor other, Tensor destination, Coefficient rounding, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.RoundedDivision.DivideNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, rounding, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha rounded division.
    /// </summary>
    public void DivideNoAlpha(Tensor source, Coefficient rounding, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.RoundedDivision.DivideNoAlpha(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride, rounding, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Squares this tensor into destination over this tensor's Stride, with scaleFactor forwarded.
    /// </summary>
    public void Square(Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Squaring.Square(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place square: only this tensor's handle is passed, so it is both input and output.
    /// </summary>
    public void Square(int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Squaring.Square(BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha square into destination.
    /// </summary>
    public void SquareNoAlpha(Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Squaring.SquareNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha square.
    /// </summary>
    public void SquareNoAlpha(int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.Squaring.SquareNoAlpha(BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Square root of this tensor into destination over this tensor's Stride.
    /// </summary>
    public void SquareRoot(Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.SquareRoots.SquareRoot(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place square root; this tensor is both input and output.
    /// </summary>
    public void SquareRoot(int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.SquareRoots.SquareRoot(BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha square root into destination.
    /// </summary>
    public void SquareRootNoAlpha(Tensor destination, int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.SquareRoots.SquareRootNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha square root.
    /// </summary>
    public void SquareRootNoAlpha(int scaleFactor)
    {
        LastStatus = SignalInterop.Kernels.SquareRoots.SquareRootNoAlpha(BaseHandle, Offset, Stride, scaleFactor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Asks the native side how many scratch bytes an even-level histogram needs for this Stride
    /// and the per-channel level counts; size starts at 0 and is filled through ref.
    /// </summary>
    public int HistogramEvenBufferSize(int[] levelCounts)
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Histograms.Compute(Stride, levelCounts, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Same query for the three-channel NoAlpha histogram, so levelCounts is expected to carry
    /// three entries.
    /// </summary>
    public int HistogramEvenBufferSizeNoAlpha(int[] levelCounts)
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Histograms.ComputeNoAlpha(Stride, levelCounts, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Asks the kernel to fill a new levelCount-long array from lowerLevel and upperLevel; the
    /// result does not depend on this tensor's pixels, but LastStatus is still updated.
    /// </summary>
    public int[] EvenLevels(int levelCount, int lowerLevel, int upperLevel)
    {
        // A negative levelCount makes this array creation throw OverflowException before the
        // kernel is reached; zero gives an empty array that is still passed to the kernel.
        int[] levels = new int[levelCount];
        LastStatus = SignalInterop.Kernels.Histograms.EvenLevels(levels, levelCount, lowerLevel, upperLevel);
        NativeException3.Check(LastStatus, this);
        return levels;
    }

    /// <summary>
    /// Allocating even-level histogram: builds level counts and output pointers from the first four
    /// histogram arrays, sizes scratch with HistogramEvenBufferSize, runs the kernel and frees the
    /// scratch.
    /// </summary>
    public void HistogramEven(NativeArray<int>[] histograms, int[] lowerLevels, int[] upperLevels)
    {
        // Each level count is the histogram length plus one: a 256-entry histogram yields 257.
        // histograms needs at least four entries or the indexing throws IndexOutOfRangeException,
        // and entries past the fourth are ignored.
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1), (int)(histograms[3].GetSize() + 1) };
        // Output pointer i belongs to histogram i, matching levelCounts[i], lowerLevels[i] and
        // upperLevels[i] by position.
        BufferHandle[] pointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer(), histograms[3].GetPointer() };
        // The scratch size comes from the same level counts the kernel will receive, so the two
        // agree.
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)this.HistogramEvenBufferSize(levelCounts));
        LastStatus = SignalInterop.Kernels.Histograms.Compute(BaseHandle, Offset, Stride, pointers, levelCounts, lowerLevels, upperLevels, buffer.GetPointer());
        // The scratch buffer is disposed before the status is checked, so it is released even when
        // the kernel reports failure.
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer variant that lets one scratch buffer serve repeated histogram calls of the
    /// same shape.
    /// </summary>
    public void HistogramEven(NativeArray<int>[] histograms, int[] lowerLevels, int[] upperLevels, NativeArray<byte> buffer)
    {
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1), (int)(histograms[3].GetSize() + 1) };
        BufferHandle[] pointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer(), histograms[3].GetPointer() };
        // The buffer must hold at least the queried size; a larger buffer is accepted, a smaller
        // one throws before the kernel runs. The size query itself also records LastStatus and is
        // checked first.
        if (this.HistogramEvenBufferSize(levelCounts) > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Histograms.Compute(BaseHandle, Offset, Stride, pointers, levelCounts, lowerLevels, upperLevels, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-channel allocating form: only histograms[0..2] are read, so three entries suffice.
    /// </summary>
    public void HistogramEvenNoAlpha(NativeArray<int>[] histograms, int[] lowerLevels, int[] upperLevels)
    {
        // Three histograms of 16 entries each give level counts {17, 17, 17}.
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] pointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        // Scratch size for the NoAlpha kernel comes from the NoAlpha query with these three
        // counts.
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)HistogramEvenBufferSizeNoAlpha(levelCounts));
        LastStatus = SignalInterop.Kernels.Histograms.ComputeNoAlpha(BaseHandle, Offset, Stride, pointers, levelCounts, lowerLevels, upperLevels, buffer.GetPointer());
        // Released before the status check, as in the four-channel form.
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-channel caller-buffer form, checking the supplied buffer against the NoAlpha size
    /// query.
    /// </summary>
    public void HistogramEvenNoAlpha(NativeArray<int>[] histograms, int[] lowerLevels, int[] upperLevels, NativeArray<byte> buffer)
    {
        int[] levelCounts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] pointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        // A buffer smaller than the NoAlpha requirement throws before the kernel is reached.
        if (HistogramEvenBufferSizeNoAlpha(levelCounts) > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Histograms.ComputeNoAlpha(BaseHandle, Offset, Stride, pointers, levelCounts, lowerLevels, upperLevels, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for histograms with explicit level arrays, given this Stride and the
    /// level counts.
    /// </summary>
    public int HistogramRangeBufferSize(int[] levelCounts)
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Histograms.RangeBufferSize(Stride, levelCounts, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// NoAlpha variant of the explicit-level size query.
    /// </summary>
    public int HistogramRangeBufferSizeNoAlpha(int[] levelCounts)
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Histograms.RangeBufferSizeNoAlpha(Stride, levelCounts, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Histogram with caller-supplied level arrays instead of evenly spaced bounds; scratch is
    /// sized by HistogramRangeBufferSize and freed after the call.
    /// </summary>
    public void HistogramRange(NativeArray<int>[] histograms, NativeArray<int>[] levels)
    {
        // As in the even-level form, each count is the histogram size + 1, passed together with
        // explicit level arrays.
        int[] counts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1), (int)(histograms[3].GetSize() + 1) };
        // Output pointer i pairs with levels[i] and counts[i] by position.
        BufferHandle[] histogramPointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer(), histograms[3].GetPointer() };
        // levels needs at least four entries, like histograms; levels[i] is passed only as a
        // pointer, so its length is not compared with counts[i].
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer(), levels[3].GetPointer() };
        // Sizing uses the same counts array the kernel receives.
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)HistogramRangeBufferSize(counts));
        LastStatus = SignalInterop.Kernels.Histograms.Compute(BaseHandle, Offset, Stride, histogramPointers, levelPointers, counts, buffer.GetPointer());
        // Freed before the status check, so a failing kernel call does not keep the scratch
        // allocated.
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer form of HistogramRange for reusing scratch across calls.
    /// </summary>
    public void HistogramRange(NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> buffer)
    {
        int[] counts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1), (int)(histograms[3].GetSize() + 1) };
        BufferHandle[] histogramPointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer(), histograms[3].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer(), levels[3].GetPointer() };
        // The supplied buffer must be at least the queried size; otherwise the method throws
        // before the kernel runs.
        if (HistogramRangeBufferSize(counts) > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Histograms.Compute(BaseHandle, Offset, Stride, histogramPointers, levelPointers, counts, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-channel explicit-level histogram; only the first three histogram and level arrays are
    /// read.
    /// </summary>
    public void HistogramRangeNoAlpha(NativeArray<int>[] histograms, NativeArray<int>[] levels)
    {
        // Counts are histogram lengths plus one: lengths 10, 20 and 30 give {11, 21, 31}.
        int[] counts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] histogramPointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        // Scratch comes from the NoAlpha range size query with these three counts.
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)HistogramRangeBufferSizeNoAlpha(counts));
        LastStatus = SignalInterop.Kernels.Histograms.ComputeNoAlpha(BaseHandle, Offset, Stride, histogramPointers, levelPointers, counts, buffer.GetPointer());
        // Disposed before the status check.
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-channel explicit-level histogram with caller scratch.
    /// </summary>
    public void HistogramRangeNoAlpha(NativeArray<int>[] histograms, NativeArray<int>[] levels, NativeArray<byte> buffer)
    {
        int[] counts = new int[] { (int)(histograms[0].GetSize() + 1), (int)(histograms[1].GetSize() + 1), (int)(histograms[2].GetSize() + 1) };
        BufferHandle[] histogramPointers = new BufferHandle[] { histograms[0].GetPointer(), histograms[1].GetPointer(), histograms[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        // A buffer smaller than the NoAlpha range requirement throws before the kernel call.
        if (HistogramRangeBufferSizeNoAlpha(counts) > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Histograms.ComputeNoAlpha(BaseHandle, Offset, Stride, histogramPointers, levelPointers, counts, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Converts this tensor into a MatrixView destination over this tensor's Stride.
    /// </summary>
    public void Convert(MatrixView destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToMatrix(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha conversion into a MatrixView.
    /// </summary>
    public void ConvertNoAlpha(MatrixView destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToMatrixNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Converts into a DoubleBufferView destination; the overload is chosen by the destination's
    /// type.
    /// </summary>
    public void Convert(DoubleBufferView destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToDoubleBuffer(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Converts into an ImageView destination.
    /// </summary>
    public void Convert(ImageView destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToImage(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha conversion into a DoubleBufferView.
    /// </summary>
    public void ConvertNoAlpha(DoubleBufferView destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToDoubleBufferNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha conversion into an ImageView.
    /// </summary>
    public void ConvertNoAlpha(ImageView destination)
    {
        LastStatus = SignalInterop.Kernels.Conversion.ToImageNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Absolute value of this tensor written into destination.
    /// </summary>
    public void Abs(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.AbsoluteValues.Abs(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place absolute value; only this tensor's handle is passed.
    /// </summary>
    public void Abs()
    {
        LastStatus = SignalInterop.Kernels.AbsoluteValues.Abs(BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha absolute value into destination.
    /// </summary>
    public void AbsNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.AbsoluteValues.AbsNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha absolute value.
    /// </summary>
    public void AbsNoAlpha()
    {
        LastStatus = SignalInterop.Kernels.AbsoluteValues.AbsNoAlpha(BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// The Sum scratch query receives only Stride, so one buffer sized once stays valid while the
    /// region size is unchanged.
    /// </summary>
    public int SumBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Sums.Sum(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating sum: queries SumBufferSize, calls the kernel with the buffer before the result
    /// pointer, then frees the scratch before checking the status.
    /// </summary>
    public void Sum(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)SumBufferSize());
        LastStatus = SignalInterop.Kernels.Sums.Sum(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer sum; the size query runs on every call and a buffer smaller than its answer
    /// throws.
    /// </summary>
    public void Sum(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (SumBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Sums.Sum(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch query for the NoAlpha sum, again depending only on Stride.
    /// </summary>
    public int SumBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Sums.SumNoAlphaBufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha sum with the same allocate, call, dispose, check order.
    /// </summary>
    public void SumNoAlpha(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)SumBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.Sums.SumNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha sum with caller scratch, checked against SumBufferSizeNoAlpha.
    /// </summary>
    public void SumNoAlpha(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (SumBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Sums.SumNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for Min over this Stride.
    /// </summary>
    public int MinBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Minimums.Min(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating minimum: result receives the short minima; the scratch pointer precedes result in
    /// the call.
    /// </summary>
    public void Min(NativeArray<short> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinBufferSize());
        LastStatus = SignalInterop.Kernels.Minimums.Min(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer minimum; too small a buffer throws before the kernel runs.
    /// </summary>
    public void Min(NativeArray<short> result, NativeArray<byte> buffer)
    {
        if (MinBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Minimums.Min(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the NoAlpha minimum.
    /// </summary>
    public int MinBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Minimums.MinNoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha minimum.
    /// </summary>
    public void MinNoAlpha(NativeArray<short> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.Minimums.MinNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha minimum with caller scratch.
    /// </summary>
    public void MinNoAlpha(NativeArray<short> result, NativeArray<byte> buffer)
    {
        if (MinBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Minimums.MinNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the minimum-with-position kernel.
    /// </summary>
    public int MinIndexBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.MinimumIndices.MinIndex(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Finds minima together with their X and Y indices, written into values, indicesX and
    /// indicesY; scratch is allocated and freed around the call.
    /// </summary>
    public void MinIndex(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinIndexBufferSize());
        LastStatus = SignalInterop.Kernels.MinimumIndices.MinIndex(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer form of MinIndex, checking the buffer against MinIndexBufferSize first.
    /// </summary>
    public void MinIndex(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY, NativeArray<byte> buffer)
    {
        if (MinIndexBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MinimumIndices.MinIndex(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha scratch-size query for MinIndex.
    /// </summary>
    public int MinIndexBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.MinimumIndices.MinIndexNoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha MinIndex; the three output arrays are passed as pointers in the order
    /// values, X, Y.
    /// </summary>
    public void MinIndexNoAlpha(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinIndexBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.MinimumIndices.MinIndexNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha MinIndex with caller scratch.
    /// </summary>
    public void MinIndexNoAlpha(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY, NativeArray<byte> buffer)
    {
        if (MinIndexBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MinimumIndices.MinIndexNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for Max over this Stride.
    /// </summary>
    public int MaxBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Maximums.Max(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating maximum, with the scratch pointer before the result pointer as in Min.
    /// </summary>
    public void Max(NativeArray<short> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MaxBufferSize());
        LastStatus = SignalInterop.Kernels.Maximums.Max(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer maximum; a short buffer throws.
    /// </summary>
    public void Max(NativeArray<short> result, NativeArray<byte> buffer)
    {
        if (MaxBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Maximums.Max(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha scratch-size query for Max.
    /// </summary>
    public int MaxBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Maximums.MaxNoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha maximum.
    /// </summary>
    public void MaxNoAlpha(NativeArray<short> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MaxBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.Maximums.MaxNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha maximum with caller scratch.
    /// </summary>
    public void MaxNoAlpha(NativeArray<short> result, NativeArray<byte> buffer)
    {
        if (MaxBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Maximums.MaxNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the maximum-with-position kernel.
    /// </summary>
    public int MaxIndexBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.MaximumIndices.MaxIndex(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Finds maxima and their X and Y indices into the three caller arrays, using temporary
    /// scratch.
    /// </summary>
    public void MaxIndex(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MaxIndexBufferSize());
        LastStatus = SignalInterop.Kernels.MaximumIndices.MaxIndex(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer MaxIndex, validated against MaxIndexBufferSize.
    /// </summary>
    public void MaxIndex(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY, NativeArray<byte> buffer)
    {
        if (MaxIndexBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MaximumIndices.MaxIndex(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha scratch-size query for MaxIndex.
    /// </summary>
    public int MaxIndexBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.MaximumIndices.MaxIndexNoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha MaxIndex.
    /// </summary>
    public void MaxIndexNoAlpha(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MaxIndexBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.MaximumIndices.MaxIndexNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha MaxIndex with caller scratch.
    /// </summary>
    public void MaxIndexNoAlpha(NativeArray<short> values, NativeArray<int> indicesX, NativeArray<int> indicesY, NativeArray<byte> buffer)
    {
        if (MaxIndexBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MaximumIndices.MaxIndexNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), values.GetPointer(), indicesX.GetPointer(), indicesY.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the combined minimum and maximum kernel.
    /// </summary>
    public int MinMaxBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.MinMaxValues.MinMax(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating MinMax; the two result pointers come before the scratch pointer here, the reverse
    /// of Sum, Min and Max.
    /// </summary>
    public void MinMax(NativeArray<short> minimums, NativeArray<short> maximums)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinMaxBufferSize());
        LastStatus = SignalInterop.Kernels.MinMaxValues.MinMax(BaseHandle, Offset, Stride, minimums.GetPointer(), maximums.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer MinMax, with the buffer as the last kernel argument.
    /// </summary>
    public void MinMax(NativeArray<short> minimums, NativeArray<short> maximums, NativeArray<byte> buffer)
    {
        if (MinMaxBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MinMaxValues.MinMax(BaseHandle, Offset, Stride, minimums.GetPointer(), maximums.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha scratch-size query for MinMax.
    /// </summary>
    public int MinMaxBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.MinMaxValues.MinMaxNoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha MinMax, results before scratch.
    /// </summary>
    public void MinMaxNoAlpha(NativeArray<short> minimums, NativeArray<short> maximums)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MinMaxBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.MinMaxValues.MinMaxNoAlpha(BaseHandle, Offset, Stride, minimums.GetPointer(), maximums.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha MinMax with caller scratch.
    /// </summary>
    public void MinMaxNoAlpha(NativeArray<short> minimums, NativeArray<short> maximums, NativeArray<byte> buffer)
    {
        if (MinMaxBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MinMaxValues.MinMaxNoAlpha(BaseHandle, Offset, Stride, minimums.GetPointer(), maximums.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for Mean over this Stride.
    /// </summary>
    public int MeanBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Means.Mean(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating mean into a double result array, scratch before result in the call.
    /// </summary>
    public void Mean(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MeanBufferSize());
        LastStatus = SignalInterop.Kernels.Means.Mean(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer mean; a buffer smaller than MeanBufferSize throws.
    /// </summary>
    public void Mean(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (MeanBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Means.Mean(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha scratch-size query for Mean.
    /// </summary>
    public int MeanBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Means.MeanNoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha mean.
    /// </summary>
    public void MeanNoAlpha(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MeanBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.Means.MeanNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha mean with caller scratch.
    /// </summary>
    public void MeanNoAlpha(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (MeanBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Means.MeanNoAlpha(BaseHandle, Offset, Stride, buffer.GetPointer(), result.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the infinity norm through InfinityNorms.BufferSize.
    /// </summary>
    public int NormInfBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.InfinityNorms.BufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating infinity norm; result precedes the scratch pointer in Norm, the reverse of Sum's
    /// argument order.
    /// </summary>
    public void NormInf(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormInfBufferSize());
        LastStatus = SignalInterop.Kernels.InfinityNorms.Norm(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer infinity norm, checked against NormInfBufferSize.
    /// </summary>
    public void NormInf(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormInfBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.InfinityNorms.Norm(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    public int NormInfBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.InfinityNorms.Norm(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha infinity norm with scratch sized by NormInfBufferSizeNoAlpha.
    /// </summary>
    public void NormInfNoAlpha(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormInfBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.InfinityNorms.NormNoAlpha(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha infinity norm with caller scratch.
    /// </summary>
    public void NormInfNoAlpha(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormInfBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.InfinityNorms.NormNoAlpha(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the L1 norm.
    /// </summary>
    public int NormL1BufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.L1Norms.BufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating L1 norm, result before scratch.
    /// </summary>
    public void NormL1(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormL1BufferSize());
        LastStatus = SignalInterop.Kernels.L1Norms.Norm(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer L1 norm.
    /// </summary>
    public void NormL1(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormL1BufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.L1Norms.Norm(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    public int NormL1BufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.L1Norms.Norm(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha L1 norm with scratch sized by NormL1BufferSizeNoAlpha.
    /// </summary>
    public void NormL1NoAlpha(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormL1BufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.L1Norms.NormNoAlpha(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha L1 norm with caller scratch.
    /// </summary>
    public void NormL1NoAlpha(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormL1BufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.L1Norms.NormNoAlpha(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the L2 norm.
    /// </summary>
    public int NormL2BufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.L2Norms.BufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating L2 norm, result before scratch.
    /// </summary>
    public void NormL2(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormL2BufferSize());
        LastStatus = SignalInterop.Kernels.L2Norms.Norm(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer L2 norm.
    /// </summary>
    public void NormL2(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormL2BufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.L2Norms.Norm(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    public int NormL2BufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.L2Norms.Norm(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Allocating NoAlpha L2 norm.
    /// </summary>
    public void NormL2NoAlpha(NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormL2BufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.L2Norms.NormNoAlpha(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha L2 norm with caller scratch.
    /// </summary>
    public void NormL2NoAlpha(NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormL2BufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.L2Norms.NormNoAlpha(BaseHandle, Offset, Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Compares this tensor with other using operation and writes the outcome into the OperandA
    /// destination; other is an ArrayDescriptorB rather than a Tensor, and all three share this
    /// tensor's Stride.
    /// </summary>
    public void Compare(ArrayDescriptorB other, OperandA destination, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Comparisons.Compare(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Compares against the constant array values instead of a second image; operation is forwarded
    /// unchanged.
    /// </summary>
    public void Compare(short[] values, OperandA destination, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Comparisons.CompareConstant(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha image comparison into destination.
    /// </summary>
    public void CompareNoAlpha(ArrayDescriptorB other, OperandA destination, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Comparisons.CompareNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), Stride, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha comparison against the constant array.
    /// </summary>
    public void CompareNoAlpha(short[] values, OperandA destination, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Comparisons.CompareConstantNoAlpha(BaseHandle, Offset, values, destination.GetBasePointer(), destination.GetOffset(), Stride, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Threshold into destination with a caller-chosen comparison operation and per-call thresholds
    /// array.
    /// </summary>
    public void Threshold(Tensor destination, short[] thresholds, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, thresholds, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place threshold with a caller-chosen operation.
    /// </summary>
    public void Threshold(short[] thresholds, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, Stride, thresholds, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Calls the Threshold overload without an operation argument, writing destination.
    /// </summary>
    public void ThresholdGreater(Tensor destination, short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place counterpart of ThresholdGreater.
    /// </summary>
    public void ThresholdGreater(short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// ThresholdLess kernel into destination.
    /// </summary>
    public void ThresholdLess(Tensor destination, short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.ThresholdLess(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place ThresholdLess.
    /// </summary>
    public void ThresholdLess(short[] thresholds)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.ThresholdLess(BaseHandle, Offset, Stride, thresholds);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Threshold that also takes replacement values, with the operation chosen by the caller.
    /// </summary>
    public void ThresholdValue(Tensor destination, short[] thresholds, short[] values, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, thresholds, values, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of ThresholdValue.
    /// </summary>
    public void ThresholdValue(short[] thresholds, short[] values, ComparisonOperation operation)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, Stride, thresholds, values, operation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Threshold with thresholds and values but no operation argument, into destination.
    /// </summary>
    public void ThresholdGreaterValue(Tensor destination, short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form of ThresholdGreaterValue.
    /// </summary>
    public void ThresholdGreaterValue(short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// ThresholdLess with replacement values, into destination.
    /// </summary>
    public void ThresholdLessValue(Tensor destination, short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.ThresholdLess(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place ThresholdLess with replacement values.
    /// </summary>
    public void ThresholdLessValue(short[] thresholds, short[] values)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.ThresholdLess(BaseHandle, Offset, Stride, thresholds, values);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Lower and upper threshold/value pairs go to the kernel in one call, in the order
    /// lowerThresholds, lowerValues, upperThresholds, upperValues.
    /// </summary>
    public void ThresholdLessGreaterValue(Tensor destination, short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place form taking both threshold/value pairs.
    /// </summary>
    public void ThresholdLessGreaterValue(short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues)
    {
        LastStatus = SignalInterop.Kernels.Thresholds.Threshold(BaseHandle, Offset, Stride, lowerThresholds, lowerValues, upperThresholds, upperValues);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the dot product over this Stride.
    /// </summary>
    public int DotProductBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DotProducts.DotProduct(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer dot product with other; other shares this tensor's Stride and result receives
    /// the double output.
    /// </summary>
    public void DotProduct(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (DotProductBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DotProducts.DotProduct(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating dot product; scratch is freed before the status check.
    /// </summary>
    public void DotProduct(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)DotProductBufferSize());
        LastStatus = SignalInterop.Kernels.DotProducts.DotProduct(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha scratch-size query for the dot product.
    /// </summary>
    public int DotProductBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DotProducts.DotProductNoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// NoAlpha dot product with caller scratch.
    /// </summary>
    public void DotProductNoAlpha(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (DotProductBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DotProducts.DotProductNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating NoAlpha dot product.
    /// </summary>
    public void DotProductNoAlpha(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)DotProductBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.DotProducts.DotProductNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Four-channel table lookup with each channel's values and levels passed as separate
    /// arguments; destination receives the mapped pixels.
    /// </summary>
    public void LookUp(Tensor destination, NativeArray<int> values0, NativeArray<int> levels0, NativeArray<int> values1,
                    NativeArray<int> levels1, NativeArray<int> values2, NativeArray<int> levels2, NativeArray<int> values3, NativeArray<int> levels3)
    {
        // The three parallel arrays are filled by index, so entry i always belongs to the ith
        // channel's pair of arguments.
        BufferHandle[] valuePointers = new BufferHandle[4];
        BufferHandle[] levelPointers = new BufferHandle[4];
        int[] levelCounts = new int[4];
        valuePointers[0] = values0.GetPointer();
        valuePointers[1] = values1.GetPointer();
        valuePointers[2] = values2.GetPointer();
        valuePointers[3] = values3.GetPointer();
        levelPointers[0] = levels0.GetPointer();
        levelPointers[1] = levels1.GetPointer();
        levelPointers[2] = levels2.GetPointer();
        levelPointers[3] = levels3.GetPointer();
        // Level counts come from the levels arrays only; the values arrays contribute just their
        // pointers, so each needs at least as many entries as its levels array.
        levelCounts[0] = (int)levels0.GetSize();
        levelCounts[1] = (int)levels1.GetSize();
        levelCounts[2] = (int)levels2.GetSize();
        levelCounts[3] = (int)levels3.GetSize();
        LastStatus = SignalInterop.Kernels.LookupTables.Apply(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Linear-interpolation lookup built from the first four entries of values and levels; both
    /// arrays need at least four elements.
    /// </summary>
    public void LookUpLinear(Tensor destination, NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer(), values[3].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer(), levels[3].GetPointer() };
        // Counts again come from levels: level arrays of lengths 5, 5, 9 and 9 give {5, 5, 9, 9}.
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize(), (int)levels[3].GetSize() };
        LastStatus = SignalInterop.Kernels.LinearLookupTables.Apply(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Cubic-interpolation lookup into destination, built the same way as LookUpLinear.
    /// </summary>
    public void LookUpCubic(Tensor destination, NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer(), values[3].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer(), levels[3].GetPointer() };
        // Each count is that channel's levels length cast to int.
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize(), (int)levels[3].GetSize() };
        LastStatus = SignalInterop.Kernels.CubicLookupTables.Apply(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place linear lookup; only this tensor's handle, offset and Stride are passed.
    /// </summary>
    public void LookUpLinear(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer(), values[3].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer(), levels[3].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize(), (int)levels[3].GetSize() };
        LastStatus = SignalInterop.Kernels.LinearLookupTables.Apply(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place cubic lookup.
    /// </summary>
    public void LookUpCubic(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer(), values[3].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer(), levels[3].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize(), (int)levels[3].GetSize() };
        LastStatus = SignalInterop.Kernels.CubicLookupTables.Apply(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place plain lookup through ApplyInPlace, with four value and level pointers and counts
    /// from levels.
    /// </summary>
    public void LookUp(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer(), values[3].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer(), levels[3].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize(), (int)levels[3].GetSize() };
        LastStatus = SignalInterop.Kernels.LookupTables.ApplyInPlace(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Transposes this tensor into destination; only this tensor's Stride is passed, the
    /// destination's size is not sent.
    /// </summary>
    public void Transpose(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.Transposition.Transpose(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Copies this tensor into destination with a constant border; both this Stride and
    /// destination.GetStride() are passed, together with top, left and the fill array value.
    /// </summary>
    public void CopyWithConstantBorder(Tensor destination, int top, int left, short[] value)
    {
        LastStatus = SignalInterop.Kernels.ConstantBorders.Copy(BaseHandle, Offset, Stride, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), top, left, value);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Same border copy where the border comes from the ReplicatedBorders kernel; no fill value is
    /// needed.
    /// </summary>
    public void CopyWithReplicatedBorder(Tensor destination, int top, int left)
    {
        LastStatus = SignalInterop.Kernels.ReplicatedBorders.Copy(BaseHandle, Offset, Stride, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), top, left);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border copy through the WrappedBorders kernel, with the same size and top/left arguments.
    /// </summary>
    public void CopyWithWrappedBorder(Tensor destination, int top, int left)
    {
        LastStatus = SignalInterop.Kernels.WrappedBorders.Copy(BaseHandle, Offset, Stride, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), top, left);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Sub-pixel copy into destination, shifting by the fractional deltaX and deltaY passed as
    /// floats.
    /// </summary>
    public void CopySubpixel(Tensor destination, float deltaX, float deltaY)
    {
        LastStatus = SignalInterop.Kernels.SubpixelCopies.Copy(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, deltaX, deltaY);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Pairwise maximum with source; source is passed first and this tensor second, so this tensor
    /// is the image updated.
    /// </summary>
    public void MaxEvery(Tensor source)
    {
        LastStatus = SignalInterop.Kernels.PairwiseExtremes.MaxEvery(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Pairwise minimum with source, written into this tensor.
    /// </summary>
    public void MinEvery(Tensor source)
    {
        LastStatus = SignalInterop.Kernels.PairwiseExtremes.MinEvery(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place mirror about axis through Geometry.Apply.
    /// </summary>
    public void Mirror(Mask axis)
    {
        LastStatus = SignalInterop.Kernels.Geometry.Apply(BaseHandle, Offset, Stride, axis);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Mirror into destination; only destination.GetStride() is passed as the region, not this
    /// tensor's Stride.
    /// </summary>
    public void Mirror(Tensor destination, Mask axis)
    {
        LastStatus = SignalInterop.Kernels.Geometry.Mirror(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), axis);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Column filter with a float kernel; the kernel length is kernel.GetSize() cast to int, so the
    /// whole array is the kernel, and anchor is forwarded unchanged.
    /// </summary>
    public void FilterColumn(Tensor destination, NativeArray<float> kernel, int anchor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.Column(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), (int)kernel.GetSize(), anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Row filter with a float kernel, sized and anchored like FilterColumn.
    /// </summary>
    public void FilterRow(Tensor destination, NativeArray<float> kernel, int anchor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.Row(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), (int)kernel.GetSize(), anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Two-dimensional float-kernel filter; kernelSize gives its width and height and anchor its
    /// alignment, and the array length is not compared with them.
    /// </summary>
    public void Filter(Tensor destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.KernelFilters.FilterFloat(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Gaussian filter with the chosen mask size, into destination.
    /// </summary>
    public void FilterGauss(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.Gauss(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed high-pass filter with the chosen mask size.
    /// </summary>
    public void FilterHighPass(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.HighPass(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed low-pass filter with the chosen mask size.
    /// </summary>
    public void FilterLowPass(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.LowPass(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed sharpening filter; no mask size argument.
    /// </summary>
    public void FilterSharpen(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.Sharpen(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Integer-kernel filter with a divisor; kernelSize and divisor are passed as given, and
    /// kernelSize is not compared with kernel.GetSize().
    /// </summary>
    public void Filter(Tensor destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.KernelFilters.Filter(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Integer column filter whose length comes from the kernelSize argument rather than from the
    /// array, so kernelSize must not exceed kernel.GetSize().
    /// </summary>
    public void FilterColumn(Tensor destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.ColumnScaled(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Integer row filter with explicit kernelSize, anchor and divisor.
    /// </summary>
    public void FilterRow(Tensor destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.RowScaled(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware integer row filter: it hands NativeHandle4 with Extent and Pitch instead of
    /// BaseHandle, giving the kernel the full image description alongside the border flags.
    /// </summary>
    public void FilterRowBorder(Tensor destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.RowScaled(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Box filter of the given mask size and anchor into destination.
    /// </summary>
    public void FilterBox(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.BoxFilters.Box(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Rank filter taking the maximum over the mask.
    /// </summary>
    public void FilterMax(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.Max(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Rank filter taking the minimum over the mask.
    /// </summary>
    public void FilterMin(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.Min(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Prewitt horizontal filter into destination.
    /// </summary>
    public void FilterPrewittHorizontal(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittHorizontal(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Prewitt vertical filter.
    /// </summary>
    public void FilterPrewittVertical(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittVertical(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Roberts down filter.
    /// </summary>
    public void FilterRobertsDown(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.RobertsDown(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Roberts up filter.
    /// </summary>
    public void FilterRobertsUp(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.RobertsUp(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Sobel horizontal filter.
    /// </summary>
    public void FilterSobelHorizontal(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SobelHorizontal(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Sobel vertical filter.
    /// </summary>
    public void FilterSobelVertical(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SobelVertical(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Fixed Laplace filter with the chosen mask size.
    /// </summary>
    public void FilterLaplace(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.Laplace(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the infinity norm of the difference between two tensors.
    /// </summary>
    public int NormDiffInfBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorms.Infinity(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Difference infinity norm between this tensor and other over this tensor's Stride, checking
    /// the caller buffer first.
    /// </summary>
    public void NormDiffInf(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffInfBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DifferenceNorms.Infinity(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating difference infinity norm; scratch is released before the status check.
    /// </summary>
    public void NormDiffInf(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffInfBufferSize());
        LastStatus = SignalInterop.Kernels.DifferenceNorms.Infinity(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the L1 difference norm.
    /// </summary>
    public int NormDiffL1BufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L1BufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer L1 difference norm with other.
    /// </summary>
    public void NormDiffL1(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffL1BufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L1(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating L1 difference norm.
    /// </summary>
    public void NormDiffL1(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffL1BufferSize());
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L1(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the L2 difference norm.
    /// </summary>
    public int NormDiffL2BufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L2BufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer L2 difference norm.
    /// </summary>
    public void NormDiffL2(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffL2BufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L2(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating L2 difference norm.
    /// </summary>
    public void NormDiffL2(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffL2BufferSize());
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L2(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the relative infinity norm.
    /// </summary>
    public int NormRelInfBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorms.Infinity(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer relative infinity norm between this tensor and other.
    /// </summary>
    public void NormRelInf(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelInfBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.RelativeNorms.Infinity(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating relative infinity norm.
    /// </summary>
    public void NormRelInf(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelInfBufferSize());
        LastStatus = SignalInterop.Kernels.RelativeNorms.Infinity(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the relative L1 norm.
    /// </summary>
    public int NormRelL1BufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorms.L1BufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer relative L1 norm.
    /// </summary>
    public void NormRelL1(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelL1BufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.RelativeNorms.L1(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating relative L1 norm.
    /// </summary>
    public void NormRelL1(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelL1BufferSize());
        LastStatus = SignalInterop.Kernels.RelativeNorms.L1(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the relative L2 norm.
    /// </summary>
    public int NormRelL2BufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorms.L2BufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer relative L2 norm.
    /// </summary>
    public void NormRelL2(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelL2BufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.RelativeNorms.L2(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating relative L2 norm.
    /// </summary>
    public void NormRelL2(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelL2BufferSize());
        LastStatus = SignalInterop.Kernels.RelativeNorms.L2(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scaled resize: builds one layout from this tensor's Pitch and Stride and one from
    /// destination's region origin and Stride, then passes both with the factors, shifts and
    /// interpolation.
    /// </summary>
    public void ResizeScaled(Tensor destination, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation)
    {
        ArrayLayout2 sourceLayout = new ArrayLayout2(Pitch, Stride), destinationLayout = new ArrayLayout2(destination.GetRegionOrigin(), destination.GetStride());
        // NativeHandle4 and destination.GetNativeHandle() are passed rather than base pointers,
        // each accompanied by its offset and layout.
        LastStatus = SignalInterop.Kernels.ScaledResizing.Resize(NativeHandle4, Stride, Offset, sourceLayout, destination.GetNativeHandle(), destination.GetOffset(), destinationLayout, factorX, factorY, shiftX, shiftY, interpolation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Remaps this tensor through coordinate maps mapX and mapY into destination; the source layout
    /// is built from Pitch and Stride, and destination is sized by its own Stride.
    /// </summary>
    public void Remap(Tensor destination, OperandHandle mapX, OperandHandle mapY, ExecutionOptions interpolation)
    {
        ArrayLayout2 sourceLayout = new ArrayLayout2(Pitch, Stride);
        LastStatus = SignalInterop.Kernels.Remapping.Remap(NativeHandle4, Stride, Offset, sourceLayout, mapX.GetBasePointer(), mapX.GetOffset(), mapY.GetBasePointer(), mapY.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), interpolation);
        NativeException3.Check(LastStatus, this);
    }

    public void ApplyTransform(MatrixView destination, Transform transform)
    {
        ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
        LastStatus = SignalInterop.Kernels.Transforms.Apply(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, transform);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Reorders channels into destination according to order, which is passed as is.
    /// </summary>
    public void SwapChannels(Tensor destination, int[] order)
    {
        LastStatus = SignalInterop.Kernels.ChannelSwaps.Swap(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, order);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Channel reorder into a ChannelView destination through SwapToView.
    /// </summary>
    public void SwapChannels(ChannelView destination, int[] order)
    {
        LastStatus = SignalInterop.Kernels.ChannelSwaps.SwapToView(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, order);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place channel reorder of this tensor.
    /// </summary>
    public void SwapChannels(int[] order)
    {
        LastStatus = SignalInterop.Kernels.ChannelSwaps.SwapInPlace(BaseHandle, Offset, Stride, order);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Static colour twist across three separate planes; the three source and three destination
    /// pointers are gathered in argument order.
    /// </summary>
    public static void ColorTwistPlanes(ArrayDescriptorB source0, ArrayDescriptorB source1, ArrayDescriptorB source2, ArrayDescriptorB destination0, ArrayDescriptorB destination1,
                           ArrayDescriptorB destination2, float[,] twist)
    {
        BufferHandle[] sources = new BufferHandle[] { source0.GetBasePointer(), source1.GetBasePointer(), source2.GetBasePointer() };
        BufferHandle[] destinations = new BufferHandle[] { destination0.GetBasePointer(), destination1.GetBasePointer(), destination2.GetBasePointer() };
        // Offsets come from source0 and destination0 only and the region from source0.GetStride(),
        // so all planes must share that geometry; null stands in for an instance in the status
        // check.
        NativeException3.Check(SignalInterop.Kernels.ColorTwists.TwistPlanes(sources, source0.GetOffset(), destinations, destination0.GetOffset(), source0.GetStride(), twist), null);
    }

    /// <summary>
    /// In-place static colour twist over three planes, with offset and region taken from plane0.
    /// </summary>
    public static void ColorTwistPlanes(ArrayDescriptorB plane0, ArrayDescriptorB plane1, ArrayDescriptorB plane2, float[,] twist)
    {
        NativeException3.Check(SignalInterop.Kernels.ColorTwists.TwistPlanesInPlace(new BufferHandle[] { plane0.GetBasePointer(), plane1.GetBasePointer(), plane2.GetBasePointer() }, plane0.GetOffset(),
                          plane0.GetStride(), twist), null);
    }

    /// <summary>
    /// NoAlpha channel reorder into destination.
    /// </summary>
    public void SwapChannelsNoAlpha(Tensor destination, int[] order)
    {
        LastStatus = SignalInterop.Kernels.ChannelSwaps.SwapNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, order);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Colour twist into destination using NativeHandle4 and destination.GetNativeHandle() with
    /// this tensor's Stride; twist is the two-dimensional coefficient array passed unchanged.
    /// </summary>
    public void ColorTwist(Tensor destination, float[,] twist)
    {
        LastStatus = SignalInterop.Kernels.ColorTwists.Twist(NativeHandle4, Offset, destination.GetNativeHandle(), destination.GetOffset(), Stride, twist);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Reduces this tensor to a single channel written into the ArrayDescriptorB destination.
    /// </summary>
    public void ReduceToSingleChannel(ArrayDescriptorB destination)
    {
        LastStatus = SignalInterop.Kernels.SingleChannel.Reduce(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Grey conversion with caller-supplied float coefficients into destination.
    /// </summary>
    public void ToGray(ArrayDescriptorB destination, float[] coefficients)
    {
        LastStatus = SignalInterop.Kernels.GrayConversion.ToGray(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, coefficients);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha grey conversion with the coefficients array.
    /// </summary>
    public void ToGrayNoAlpha(ArrayDescriptorB destination, float[] coefficients)
    {
        LastStatus = SignalInterop.Kernels.GrayConversion.ToGrayNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, coefficients);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place colour twist of this tensor.
    /// </summary>
    public void ColorTwist(float[,] twist)
    {
        LastStatus = SignalInterop.Kernels.ColorTwists.TwistInPlace(NativeHandle4, Offset, Stride, twist);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha integer-kernel filter with divisor, addressed like Filter(Tensor,
    /// NativeArray&lt;int&gt;, ...).
    /// </summary>
    public void FilterNoAlpha(Tensor destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.KernelFilters.FilterNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha integer column filter with explicit kernelSize.
    /// </summary>
    public void FilterColumnNoAlpha(Tensor destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.ColumnScaledNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha integer row filter with explicit kernelSize.
    /// </summary>
    public void FilterRowNoAlpha(Tensor destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.RowScaledNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware NoAlpha integer row filter, passing NativeHandle4, Extent and Pitch with the
    /// border flags.
    /// </summary>
    public void FilterRowBorderNoAlpha(Tensor destination, NativeArray<int> kernel, int kernelSize, int anchor, int divisor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.RowScaledNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor, divisor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha box filter.
    /// </summary>
    public void FilterBoxNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.BoxFilters.BoxNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha maximum rank filter.
    /// </summary>
    public void FilterMaxNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.MaxNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha minimum rank filter.
    /// </summary>
    public void FilterMinNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.MinNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha float column filter; the kernel length is kernel.GetSize() cast to int.
    /// </summary>
    public void FilterColumnNoAlpha(Tensor destination, NativeArray<float> kernel, int anchor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.ColumnNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), (int)kernel.GetSize(), anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha float row filter sized from the kernel array.
    /// </summary>
    public void FilterRowNoAlpha(Tensor destination, NativeArray<float> kernel, int anchor)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.RowNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), (int)kernel.GetSize(), anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha two-dimensional float-kernel filter.
    /// </summary>
    public void FilterNoAlpha(Tensor destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor)
    {
        LastStatus = SignalInterop.Kernels.KernelFilters.FilterFloatNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, kernel.GetPointer(), kernelSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha fixed Gaussian filter.
    /// </summary>
    public void FilterGaussNoAlpha(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.GaussNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha fixed high-pass filter.
    /// </summary>
    public void FilterHighPassNoAlpha(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.HighPassNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterLowPassNoAlpha(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SobelVertical(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha fixed sharpening filter.
    /// </summary>
    public void FilterSharpenNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SharpenNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha Prewitt horizontal filter.
    /// </summary>
    public void FilterPrewittHorizontalNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittHorizontalNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha Prewitt vertical filter.
    /// </summary>
    public void FilterPrewittVerticalNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittVerticalNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha Roberts down filter.
    /// </summary>
    public void FilterRobertsDownNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.RobertsDownNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha Roberts up filter.
    /// </summary>
    public void FilterRobertsUpNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.RobertsUpNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha Sobel horizontal filter.
    /// </summary>
    public void FilterSobelHorizontalNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SobelHorizontalNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha Sobel vertical filter.
    /// </summary>
    public void FilterSobelVerticalNoAlpha(Tensor destination)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SobelVerticalNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha Laplace filter with mask size.
    /// </summary>
    public void FilterLaplaceNoAlpha(Tensor destination, MaskSize maskSize)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.LaplaceNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha scaled resize with the same layouts and handles as ResizeScaled.
    /// </summary>
    public void ResizeScaledNoAlpha(Tensor destination, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation)
    {
        ArrayLayout2 sourceLayout = new ArrayLayout2(Pitch, Stride), destinationLayout = new ArrayLayout2(destination.GetRegionOrigin(), destination.GetStride());
        LastStatus = SignalInterop.Kernels.ScaledResizing.ResizeNoAlpha(NativeHandle4, Stride, Offset, sourceLayout, destination.GetNativeHandle(), destination.GetOffset(), destinationLayout, factorX, factorY, shiftX, shiftY, interpolation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha remap through mapX and mapY, addressed like Remap.
    /// </summary>
    public void RemapNoAlpha(Tensor destination, OperandHandle mapX, OperandHandle mapY, ExecutionOptions interpolation)
    {
        ArrayLayout2 sourceLayout = new ArrayLayout2(Pitch, Stride);
        LastStatus = SignalInterop.Kernels.Remapping.RemapNoAlpha(NativeHandle4, Stride, Offset, sourceLayout, mapX.GetBasePointer(), mapX.GetOffset(), mapY.GetBasePointer(), mapY.GetOffset(), destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), interpolation);
        NativeException3.Check(LastStatus, this);
    }

    public void ApplyTransformNoAlpha(MatrixView destination, Transform transform)
    {
        ArrayLayout2 layout = new ArrayLayout2(Pitch, Stride);
        LastStatus = SignalInterop.Kernels.Transforms.ApplyNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, transform);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha linear lookup into destination; only the first three values and levels entries are
    /// read.
    /// </summary>
    public void LookUpLinearNoAlpha(Tensor destination, NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        // Counts are the three levels lengths cast to int.
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.LinearLookupTables.ApplyNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha cubic lookup into destination from three value/level pairs.
    /// </summary>
    public void LookUpCubicNoAlpha(Tensor destination, NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.CubicLookupTables.ApplyNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha linear lookup.
    /// </summary>
    public void LookUpLinearNoAlpha(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.LinearLookupTables.ApplyNoAlpha(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha cubic lookup.
    /// </summary>
    public void LookUpCubicNoAlpha(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.CubicLookupTables.ApplyNoAlpha(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha plain lookup through ApplyNoAlphaInPlace.
    /// </summary>
    public void LookUpNoAlpha(NativeArray<int>[] values, NativeArray<int>[] levels)
    {
        BufferHandle[] valuePointers = new BufferHandle[] { values[0].GetPointer(), values[1].GetPointer(), values[2].GetPointer() };
        BufferHandle[] levelPointers = new BufferHandle[] { levels[0].GetPointer(), levels[1].GetPointer(), levels[2].GetPointer() };
        int[] levelCounts = new int[] { (int)levels[0].GetSize(), (int)levels[1].GetSize(), (int)levels[2].GetSize() };
        LastStatus = SignalInterop.Kernels.LookupTables.ApplyNoAlphaInPlace(BaseHandle, Offset, Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Three-channel lookup into destination with per-channel arguments; it checks that each values
    /// array matches its levels array before building pointers.
    /// </summary>
    public void LookUpNoAlpha(Tensor destination, NativeArray<int> values0, NativeArray<int> levels0, NativeArray<int> values1,
                    NativeArray<int> levels1, NativeArray<int> values2, NativeArray<int> levels2)
    {
        // Channel 0 is checked first, so when several channels mismatch the exception reports
        // channel 0; each channel has its own message.
        if (values0.GetSize() != levels0.GetSize())
            throw new ArgumentException(StringTable.Get(751342488));
        if (values1.GetSize() != levels1.GetSize())
            throw new ArgumentException(StringTable.Get(751342569));
        if (values2.GetSize() != levels2.GetSize())
            throw new ArgumentException(StringTable.Get(751341626));
        // Three-slot arrays for this NoAlpha form, filled by index so slot i belongs to the ith
        // value/level pair.
        BufferHandle[] valuePointers = new BufferHandle[3], levelPointers = new BufferHandle[3];
        int[] levelCounts = new int[3];
        valuePointers[0] = values0.GetPointer();
        valuePointers[1] = values1.GetPointer();
        valuePointers[2] = values2.GetPointer();
        levelPointers[0] = levels0.GetPointer();
        levelPointers[1] = levels1.GetPointer();
        levelPointers[2] = levels2.GetPointer();
        // After the checks, each count also equals the matching values length.
        levelCounts[0] = (int)levels0.GetSize();
        levelCounts[1] = (int)levels1.GetSize();
        levelCounts[2] = (int)levels2.GetSize();
        LastStatus = SignalInterop.Kernels.LookupTables.ApplyNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, valuePointers, levelPointers, levelCounts);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha pairwise maximum with source, written into this tensor.
    /// </summary>
    public void MaxEveryNoAlpha(Tensor source)
    {
        LastStatus = SignalInterop.Kernels.PairwiseExtremes.MaxEveryNoAlpha(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha pairwise minimum with source, written into this tensor.
    /// </summary>
    public void MinEveryNoAlpha(Tensor source)
    {
        LastStatus = SignalInterop.Kernels.PairwiseExtremes.MinEveryNoAlpha(source.GetBasePointer(), source.GetOffset(), BaseHandle, Offset, Stride);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// In-place NoAlpha mirror about axis.
    /// </summary>
    public void MirrorNoAlpha(Mask axis)
    {
        LastStatus = SignalInterop.Kernels.Geometry.ApplyNoAlpha(BaseHandle, Offset, Stride, axis);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha mirror into destination, sized by destination.GetStride().
    /// </summary>
    public void MirrorNoAlpha(Tensor destination, Mask axis)
    {
        LastStatus = SignalInterop.Kernels.Geometry.MirrorNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), axis);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha constant-border copy passing both strides, top, left and the fill array.
    /// </summary>
    public void CopyWithConstantBorderNoAlpha(Tensor destination, int top, int left, short[] value)
    {
        LastStatus = SignalInterop.Kernels.ConstantBorders.CopyNoAlpha(BaseHandle, Offset, Stride, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), top, left, value);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha replicated-border copy.
    /// </summary>
    public void CopyWithReplicatedBorderNoAlpha(Tensor destination, int top, int left)
    {
        LastStatus = SignalInterop.Kernels.ReplicatedBorders.CopyNoAlpha(BaseHandle, Offset, Stride, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), top, left);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha wrapped-border copy.
    /// </summary>
    public void CopyWithWrappedBorderNoAlpha(Tensor destination, int top, int left)
    {
        LastStatus = SignalInterop.Kernels.WrappedBorders.CopyNoAlpha(BaseHandle, Offset, Stride, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), top, left);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha sub-pixel copy by deltaX and deltaY.
    /// </summary>
    public void CopySubpixelNoAlpha(Tensor destination, float deltaX, float deltaY)
    {
        LastStatus = SignalInterop.Kernels.SubpixelCopies.CopyNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, deltaX, deltaY);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Static scaled resize of four separate planes; handles come from GetNativeHandle on each
    /// plane.
    /// </summary>
    public static void ResizeScaledPlanes(ArrayDescriptorB source0, ArrayDescriptorB source1, ArrayDescriptorB source2, ArrayDescriptorB source3, ArrayDescriptorB destination0, ArrayDescriptorB destination1,
                           ArrayDescriptorB destination2, ArrayDescriptorB destination3, double factorX, double factorY,
                           double shiftX, double shiftY, ExecutionOptions interpolation)
    {
        BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle(), source1.GetNativeHandle(), source2.GetNativeHandle(), source3.GetNativeHandle() };
        BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle(), destination1.GetNativeHandle(), destination2.GetNativeHandle(), destination3.GetNativeHandle() };
        // Layouts, offsets and region come from source0 and destination0 only, so every plane must
        // share that geometry.
        ArrayLayout2 sourceLayout = new ArrayLayout2(source0.GetRegionOrigin(), source0.GetStride());
        ArrayLayout2 destinationLayout = new ArrayLayout2(destination0.GetRegionOrigin(), destination0.GetStride());
        NativeException3.Check(SignalInterop.Kernels.ScaledResizing.ResizePlanes(sources, source0.GetStride(), source0.GetOffset(), sourceLayout, destinations, destination0.GetOffset(),
                          destinationLayout, factorX, factorY, shiftX, shiftY, interpolation), null);
    }

    /// <summary>
    /// Static remap of four planes through shared maps; the sources use GetNativeHandle while the
    /// destinations use GetBasePointer.
    /// </summary>
    public static void RemapPlanes(ArrayDescriptorB source0, ArrayDescriptorB source1, ArrayDescriptorB source2, ArrayDescriptorB source3, ArrayDescriptorB destination0, ArrayDescriptorB destination1,
                           ArrayDescriptorB destination2, ArrayDescriptorB destination3, OperandHandle mapX, OperandHandle mapY, ExecutionOptions interpolation)
    {
        BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle(), source1.GetNativeHandle(), source2.GetNativeHandle(), source3.GetNativeHandle() };
        BufferHandle[] destinations = new BufferHandle[] { destination0.GetBasePointer(), destination1.GetBasePointer(), destination2.GetBasePointer(), destination3.GetBasePointer() };
        // Source layout, stride and offset come from source0, and destination offset and stride
        // from destination0.
        ArrayLayout2 sourceLayout = new ArrayLayout2(source0.GetRegionOrigin(), source0.GetStride());
        NativeException3.Check(SignalInterop.Kernels.Remapping.RemapPlanes(sources, source0.GetStride(), source0.GetOffset(), sourceLayout, mapX.GetBasePointer(),
                          mapX.GetOffset(), mapY.GetBasePointer(), mapY.GetOffset(), destinations,
                          destination0.GetOffset(), destination0.GetStride(), interpolation), null);
    }

    /// <summary>
    /// Scratch-size query for the NoAlpha difference infinity norm.
    /// </summary>
    public int NormDiffInfBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorms.InfinityNoAlphaBufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer NoAlpha difference infinity norm.
    /// </summary>
    public void NormDiffInfNoAlpha(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffInfBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DifferenceNorms.InfinityNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating NoAlpha difference infinity norm.
    /// </summary>
    public void NormDiffInfNoAlpha(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffInfBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.DifferenceNorms.InfinityNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    public int NormDiffL1BufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L2NoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer NoAlpha L1 difference norm, checked against NormDiffL1BufferSizeNoAlpha.
    /// </summary>
    public void NormDiffL1NoAlpha(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffL1BufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L1NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating NoAlpha L1 difference norm with scratch sized by NormDiffL1BufferSizeNoAlpha.
    /// </summary>
    public void NormDiffL1NoAlpha(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffL1BufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L1NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the NoAlpha L2 difference norm.
    /// </summary>
    public int NormDiffL2BufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L2NoAlphaBufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer NoAlpha L2 difference norm.
    /// </summary>
    public void NormDiffL2NoAlpha(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormDiffL2BufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L2NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating NoAlpha L2 difference norm.
    /// </summary>
    public void NormDiffL2NoAlpha(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormDiffL2BufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.DifferenceNorms.L2NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the NoAlpha relative infinity norm.
    /// </summary>
    public int NormRelInfBufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorms.InfinityNoAlphaBufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer NoAlpha relative infinity norm.
    /// </summary>
    public void NormRelInfNoAlpha(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelInfBufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.RelativeNorms.InfinityNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating NoAlpha relative infinity norm.
    /// </summary>
    public void NormRelInfNoAlpha(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelInfBufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.RelativeNorms.InfinityNoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    public int NormRelL1BufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorms.L2NoAlpha(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer NoAlpha relative L1 norm, checked against NormRelL1BufferSizeNoAlpha.
    /// </summary>
    public void NormRelL1NoAlpha(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelL1BufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.RelativeNorms.L1NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating NoAlpha relative L1 norm.
    /// </summary>
    public void NormRelL1NoAlpha(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelL1BufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.RelativeNorms.L1NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the NoAlpha relative L2 norm.
    /// </summary>
    public int NormRelL2BufferSizeNoAlpha()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.RelativeNorms.L2NoAlphaBufferSize(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Caller-buffer NoAlpha relative L2 norm.
    /// </summary>
    public void NormRelL2NoAlpha(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (NormRelL2BufferSizeNoAlpha() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.RelativeNorms.L2NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating NoAlpha relative L2 norm.
    /// </summary>
    public void NormRelL2NoAlpha(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)NormRelL2BufferSizeNoAlpha());
        LastStatus = SignalInterop.Kernels.RelativeNorms.L2NoAlpha(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Column window sums of length maskSize at anchor, written into an ImageView over this
    /// tensor's Stride.
    /// </summary>
    public void SumWindowColumn(ImageView destination, int maskSize, int anchor)
    {
        LastStatus = SignalInterop.Kernels.WindowSums.Column(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Row window sums of length maskSize at anchor, written into an ImageView.
    /// </summary>
    public void SumWindowRow(ImageView destination, int maskSize, int anchor)
    {
        LastStatus = SignalInterop.Kernels.WindowSums.Row(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Allocating median filter; scratch depends on maskSize, so it is queried with the same mask
    /// the filter uses.
    /// </summary>
    public void FilterMedian(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MedianBufferSize(maskSize));
        LastStatus = SignalInterop.Kernels.MedianFilters.Median(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Median filter with caller scratch, checked against MedianBufferSize for this maskSize.
    /// </summary>
    public void FilterMedian(Tensor destination, Dimensions2 maskSize, Alignment anchor, NativeArray<byte> buffer)
    {
        if (MedianBufferSize(maskSize) > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MedianFilters.Median(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Unlike most size queries here, this one also takes maskSize and reports through a uint; the
    /// unchecked cast turns a size above int.MaxValue into a negative int.
    /// </summary>
    public int MedianBufferSize(Dimensions2 maskSize)
    {
        uint size = 0;
        LastStatus = SignalInterop.Kernels.MedianFilters.Median(Stride, maskSize, ref size);
        NativeException3.Check(LastStatus, this);
        return (int)size;
    }

    /// <summary>
    /// Allocating NoAlpha median filter with scratch from MedianBufferSizeNoAlpha.
    /// </summary>
    public void FilterMedianNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MedianBufferSizeNoAlpha(maskSize));
        LastStatus = SignalInterop.Kernels.MedianFilters.MedianNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha median filter with caller scratch.
    /// </summary>
    public void FilterMedianNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor, NativeArray<byte> buffer)
    {
        if (MedianBufferSizeNoAlpha(maskSize) > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.MedianFilters.MedianNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha median scratch query, also depending on maskSize and returned through a uint cast.
    /// </summary>
    public int MedianBufferSizeNoAlpha(Dimensions2 maskSize)
    {
        uint size = 0;
        LastStatus = SignalInterop.Kernels.MedianFilters.MedianNoAlpha(Stride, maskSize, ref size);
        NativeException3.Check(LastStatus, this);
        return (int)size;
    }

    /// <summary>
    /// Two-image computation with other through the Multiplication group, writing doubles into
    /// result with temporary scratch.
    /// </summary>
    public void ComputeMultiplication(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)MultiplicationBufferSize());
        LastStatus = SignalInterop.Kernels.Multiplication.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer form of ComputeMultiplication.
    /// </summary>
    public void ComputeMultiplication(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (MultiplicationBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Multiplication.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the Multiplication group over this Stride.
    /// </summary>
    public int MultiplicationBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Multiplication.Compute(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Two-image Accumulation computation with temporary scratch.
    /// </summary>
    public void ComputeAccumulation(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)AccumulationBufferSize());
        LastStatus = SignalInterop.Kernels.Accumulation.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer Accumulation computation.
    /// </summary>
    public void ComputeAccumulation(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (AccumulationBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Accumulation.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the Accumulation group.
    /// </summary>
    public int AccumulationBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Accumulation.Compute(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Two-image Scaling computation with temporary scratch.
    /// </summary>
    public void ComputeScaling(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)ScalingBufferSize());
        LastStatus = SignalInterop.Kernels.Scaling.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer Scaling computation.
    /// </summary>
    public void ComputeScaling(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (ScalingBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Scaling.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the Scaling group.
    /// </summary>
    public int ScalingBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Scaling.Compute(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Two-image Factorization computation with temporary scratch.
    /// </summary>
    public void ComputeFactorization(Tensor other, NativeArray<double> result)
    {
        NativeArray<byte> buffer = new NativeArray<byte>((NativeSize)FactorizationBufferSize());
        LastStatus = SignalInterop.Kernels.Factorization.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        buffer.Dispose();
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Caller-buffer Factorization computation.
    /// </summary>
    public void ComputeFactorization(Tensor other, NativeArray<double> result, NativeArray<byte> buffer)
    {
        if (FactorizationBufferSize() > buffer.GetSize())
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.Factorization.Compute(BaseHandle, Offset, other.GetBasePointer(), other.GetOffset(), Stride, result.GetPointer(), buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch-size query for the Factorization group.
    /// </summary>
    public int FactorizationBufferSize()
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.Factorization.Compute(Stride, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Border-aware integer-kernel filter: NativeHandle4, Offset, Extent and Pitch describe the
    /// source, destination is sized by its own Stride, and divisor and border are forwarded.
    /// </summary>
    public void FilterBorder(Tensor destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.BorderedKernelFilters.Filter(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), kernelSize, anchor, divisor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware float-kernel filter; no divisor is used for float kernels.
    /// </summary>
    public void FilterBorder(Tensor destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.BorderedFloatFilters.Filter(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), kernelSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware integer-kernel filter.
    /// </summary>
    public void FilterBorderNoAlpha(Tensor destination, NativeArray<int> kernel, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.BorderedKernelFilters.FilterNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), kernelSize, anchor, divisor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware float-kernel filter.
    /// </summary>
    public void FilterBorderNoAlpha(Tensor destination, NativeArray<float> kernel, Dimensions2 kernelSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.BorderedFloatFilters.FilterNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), kernelSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware sharpening into destination, sized by destination.GetStride().
    /// </summary>
    public void FilterSharpenBorder(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SharpenBorders.Sharpen(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware edge detection through EdgeBorders.
    /// </summary>
    public void FilterEdgeBorder(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.EdgeBorders.Detect(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware sharpening.
    /// </summary>
    public void FilterSharpenBorderNoAlpha(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SharpenBorders.SharpenNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware edge detection.
    /// </summary>
    public void FilterEdgeBorderNoAlpha(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.EdgeBorders.DetectNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Gaussian with a fixed mask size.
    /// </summary>
    public void FilterGaussBorder(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.GaussianBorders.Gauss(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Gaussian.
    /// </summary>
    public void FilterGaussBorderNoAlpha(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.GaussianBorders.GaussNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware integer column filter; its length comes from kernel.GetSize(), unlike
    /// FilterColumn's explicit kernelSize.
    /// </summary>
    public void FilterColumnBorder(Tensor destination, NativeArray<int> kernel, int anchor, int divisor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.ColumnScaledBorder(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, divisor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware float column filter sized from the kernel array.
    /// </summary>
    public void FilterColumnBorder(Tensor destination, NativeArray<float> kernel, int anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.ColumnBorder(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware integer column filter.
    /// </summary>
    public void FilterColumnBorderNoAlpha(Tensor destination, NativeArray<int> kernel, int anchor, int divisor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.ColumnScaledBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, divisor, border);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterColumnBorderNoAlpha(Tensor destination, NativeArray<float> kernel, int anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.Column(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware float row filter sized from the kernel array.
    /// </summary>
    public void FilterRowBorder(Tensor destination, NativeArray<float> kernel, int anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.RowBorder(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware float row filter.
    /// </summary>
    public void FilterRowBorderNoAlpha(Tensor destination, NativeArray<float> kernel, int anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.SeparableFilters.RowBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), destination.GetStride(), kernel.GetPointer(), (int)kernel.GetSize(), anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware column window sums into an ImageView, with this tensor's Stride as the
    /// destination region.
    /// </summary>
    public void SumWindowColumnBorder(ImageView destination, int maskSize, int anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.WindowSums.ColumnBorder(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware row window sums into an ImageView.
    /// </summary>
    public void SumWindowRowBorder(ImageView destination, int maskSize, int anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.WindowSums.Row(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware box filter; the destination region is this tensor's Stride.
    /// </summary>
    public void FilterBoxBorder(Tensor destination, Dimensions2 maskSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.BoxFilters.Box(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware box filter.
    /// </summary>
    public void FilterBoxBorderNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.BoxFilters.BoxNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware maximum rank filter.
    /// </summary>
    public void FilterMaxBorder(Tensor destination, Dimensions2 maskSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.Max(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware minimum rank filter.
    /// </summary>
    public void FilterMinBorder(Tensor destination, Dimensions2 maskSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.MinBorder(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware maximum rank filter.
    /// </summary>
    public void FilterMaxBorderNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.MaxNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware minimum rank filter.
    /// </summary>
    public void FilterMinBorderNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.RankFilters.MinBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Prewitt horizontal filter.
    /// </summary>
    public void FilterPrewittHorizontalBorder(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittHorizontal(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Prewitt horizontal filter.
    /// </summary>
    public void FilterPrewittHorizontalBorderNoAlpha(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittHorizontalNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Prewitt vertical filter.
    /// </summary>
    public void FilterPrewittVerticalBorder(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittVertical(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Prewitt vertical filter.
    /// </summary>
    public void FilterPrewittVerticalBorderNoAlpha(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittVerticalNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Scharr horizontal filter.
    /// </summary>
    public void FilterScharrHorizontalBorder(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.ScharrHorizontal(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Scharr horizontal filter.
    /// </summary>
    public void FilterScharrHorizontalBorderNoAlpha(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.ScharrHorizontalNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Scharr vertical filter.
    /// </summary>
    public void FilterScharrVerticalBorder(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.ScharrVertical(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Scharr vertical filter.
    /// </summary>
    public void FilterScharrVerticalBorderNoAlpha(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.ScharrVerticalNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterLowPassBorder(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittHorizontal(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterLowPassBorderNoAlpha(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.PrewittHorizontalNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Laplace filter with mask size.
    /// </summary>
    public void FilterLaplaceBorder(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.LaplaceBorder(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Laplace filter.
    /// </summary>
    public void FilterLaplaceBorderNoAlpha(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.LaplaceBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterHighPassBorder(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.GaussNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware high-pass filter with mask size.
    /// </summary>
    public void FilterHighPassBorderNoAlpha(Tensor destination, MaskSize maskSize, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.HighPassBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Sobel horizontal filter.
    /// </summary>
    public void FilterSobelHorizontalBorder(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SobelHorizontalBorder(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Sobel horizontal filter.
    /// </summary>
    public void FilterSobelHorizontalBorderNoAlpha(Tensor destination, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.SobelHorizontalBorderNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Scratch for unsharp masking depends only on radius and sigma, not on this tensor's size, so
    /// one buffer fits any tensor for the same pair.
    /// </summary>
    public int UnsharpBufferSize(float radius, float sigma)
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.FixedFilters.Unsharp(radius, sigma, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// NoAlpha unsharp scratch query, also independent of image size.
    /// </summary>
    public int UnsharpBufferSizeNoAlpha(float radius, float sigma)
    {
        int size = 0;
        LastStatus = SignalInterop.Kernels.FixedFilters.UnsharpNoAlpha(radius, sigma, ref size);
        NativeException3.Check(LastStatus, this);
        return size;
    }

    /// <summary>
    /// Unsharp masking always uses caller scratch; there is no allocating overload here.
    /// </summary>
    public void FilterUnsharpBorder(Tensor destination, float radius, float sigma, float weight, float threshold, Flags2 border, NativeArray<byte> buffer)
    {
        // The test is written as buffer smaller than required, which matches the other methods'
        // required-larger-than-buffer test; equal sizes pass.
        if (buffer.GetSize() < this.UnsharpBufferSize(radius, sigma))
            throw new NativeException3(StringTable.Get(751342369));
        // The source goes in as NativeHandle4, Offset and Pitch without Extent, and the region is
        // this tensor's Stride.
        LastStatus = SignalInterop.Kernels.FixedFilters.Unsharp(NativeHandle4, Offset, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, radius, sigma, weight, threshold, border, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha unsharp masking with caller scratch, validated against the NoAlpha size query.
    /// </summary>
    public void FilterUnsharpBorderNoAlpha(Tensor destination, float radius, float sigma, float weight, float threshold, Flags2 border, NativeArray<byte> buffer)
    {
        if (buffer.GetSize() < UnsharpBufferSizeNoAlpha(radius, sigma))
            throw new NativeException3(StringTable.Get(751342369));
        LastStatus = SignalInterop.Kernels.FixedFilters.UnsharpNoAlpha(NativeHandle4, Offset, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, radius, sigma, weight, threshold, border, buffer.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    public void FilterGaussAdvanced(Tensor destination, NativeArray<float> kernel)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.Unsharp(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, (int)kernel.GetSize(), kernel.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware Gaussian with a caller float kernel; the kernel length is kernel.GetSize() cast
    /// to int.
    /// </summary>
    public void FilterGaussAdvancedBorder(Tensor destination, NativeArray<float> kernel, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.GaussianBorders.Gauss(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride,
                           (int)kernel.GetSize(), kernel.GetPointer(), border);
        NativeException3.Check(LastStatus, this);
    }

    public void FilterGaussAdvancedNoAlpha(Tensor destination, NativeArray<float> kernel)
    {
        LastStatus = SignalInterop.Kernels.FixedFilters.UnsharpNoAlpha(BaseHandle, Offset, destination.GetBasePointer(), destination.GetOffset(), Stride, (int)kernel.GetSize(), kernel.GetPointer());
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware Gaussian with a caller float kernel.
    /// </summary>
    public void FilterGaussAdvancedBorderNoAlpha(Tensor destination, NativeArray<float> kernel, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.GaussianBorders.GaussNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride,
                           (int)kernel.GetSize(), kernel.GetPointer(), border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Border-aware filter whose mask of maskSize and anchor carries the float values array.
    /// </summary>
    public void FilterMaskBorder(Tensor destination, Dimensions2 maskSize, Alignment anchor, float[] values, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.MaskBorderFilters.Filter(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, values, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha border-aware mask filter.
    /// </summary>
    public void FilterMaskBorderNoAlpha(Tensor destination, Dimensions2 maskSize, Alignment anchor, float[] values, Flags2 border)
    {
        LastStatus = SignalInterop.Kernels.MaskBorderFilters.FilterNoAlpha(NativeHandle4, Offset, Extent, Pitch, destination.GetBasePointer(), destination.GetOffset(), Stride, maskSize, anchor, values, border);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Resize without explicit factors: both tensors' extents and layouts are passed, so the kernel
    /// receives source and destination sizes separately.
    /// </summary>
    public void Resize(Tensor destination, ExecutionOptions interpolation)
    {
        LastStatus = SignalInterop.Kernels.Geometry.Apply(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), destination.GetNativeHandle(),
                           destination.GetOffset(), destination.GetExtent(), new ArrayLayout2(destination.GetRegionOrigin(), destination.GetStride()), interpolation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// NoAlpha resize with the same extents and layouts as Resize.
    /// </summary>
    public void ResizeNoAlpha(Tensor destination, ExecutionOptions interpolation)
    {
        LastStatus = SignalInterop.Kernels.Geometry.ApplyNoAlpha(NativeHandle4, Offset, Extent, new ArrayLayout2(Pitch, Stride), destination.GetNativeHandle(),
                           destination.GetOffset(), destination.GetExtent(), new ArrayLayout2(destination.GetRegionOrigin(), destination.GetStride()), interpolation);
        NativeException3.Check(LastStatus, this);
    }

    /// <summary>
    /// Static resize of four separate planes; handles come from GetNativeHandle on each plane.
    /// </summary>
    public static void ResizePlanes(ArrayDescriptorB source0, ArrayDescriptorB source1, ArrayDescriptorB source2, ArrayDescriptorB source3, ArrayDescriptorB destination0, ArrayDescriptorB destination1,
                           ArrayDescriptorB destination2, ArrayDescriptorB destination3, ExecutionOptions interpolation)
    {
        BufferHandle[] sources = new BufferHandle[] { source0.GetNativeHandle(), source1.GetNativeHandle(), source2.GetNativeHandle(), source3.GetNativeHandle() };
        BufferHandle[] destinations = new BufferHandle[] { destination0.GetNativeHandle(), destination1.GetNativeHandle(), destination2.GetNativeHandle(), destination3.GetNativeHandle() };
        // Offset, extent and layout come from source0 and destination0 only, so all planes must
        // share that geometry; null replaces the instance in the status check.
        NativeException3.Check(SignalInterop.Kernels.Geometry.ResizePlanes(sources, source0.GetOffset(), source0.GetExtent(), new ArrayLayout2(source0.GetRegionOrigin(), source0.GetStride()),
                          destinations, destination0.GetOffset(), destination0.GetExtent(), new ArrayLayout2(destination0.GetRegionOrigin(),
                          destination0.GetStride()), interpolation), null);
    }
}
