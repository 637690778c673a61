/// <summary>
/// Binds named texture references in a CUDA module to device memory and sets how kernels sample
/// through them. Each public method looks the reference up by name, then sets address mode per
/// dimension, filter mode, flags and format. It then either allocates new storage and binds it,
/// returning it to the caller, or rebinds storage the caller already holds. Storage runs from
/// linear buffers and pitched 2D images through 1D, 2D and 3D arrays to mipmapped arrays. Uniform
/// wrappers repeat one address mode for every dimension, and Float variants force Border addressing
/// and set a border colour last. Every driver status goes through Check, so a failure throws
/// CudaException and skips the remaining steps.
/// </summary>
internal static class KernelArgs
{
    /// <summary>
    /// Turns a driver status into an exception, so callers never inspect return codes. Any status
    /// other than Success throws CudaException carrying that status, and the steps after the
    /// failing call do not run.
    /// </summary>
    private static void Check(CudaResult result)
    {
        if (result != CudaResult.Success)
            throw new CudaException(result);
    }

    /// <summary>
    /// Resolves a texture reference by its symbol name inside the module whose handle is passed. A
    /// name the module does not declare makes the driver return an error, which Check raises as
    /// CudaException.
    /// </summary>
    private static TextureReference GetTextureReference(DeviceBuffer2 module, string name)
    {
        // Starts from the default value because the driver fills this struct through the ref
        // argument; the value returned is only meaningful after the call succeeds.
        TextureReference texRef = default(TextureReference);
        Check(DeviceApi.Modules.GetTexRef(ref texRef, module.GetHandle(), name));
        return texRef;
    }

    // Linear memory

    public static NativeArray<T> AllocateBuffer<T>(DeviceBuffer2 module, string name, TextureFlags flags,
                                                   AddressMode addressMode, CodeValue format, NativeSize size) where T : struct
    {
        // The lookup comes first so that a wrong name fails before any setting is changed or any
        // memory is allocated.
        TextureReference texRef = GetTextureReference(module, name);
        // Linear memory is addressed by a single coordinate, so only dimension 0 gets an address
        // mode here.
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressMode));
        // Filtering is fixed to Point for linear buffers; these methods take no filterMode
        // argument, so callers cannot ask for interpolated fetches.
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, FilterMode.Point));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        // The channel count comes from the element type T rather than from a parameter, so format
        // and T must agree, for example a four-component struct giving 4 channels.
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, SizeCalculator.GetChannelCount(typeof(T))));

        // Allocation happens only after every setting has succeeded, so a bad name or setting
        // throws without creating a buffer.
        NativeArray<T> buffer = new NativeArray<T>(size);
        // The offset begins at zero and is passed by ref because the driver writes back a byte
        // offset for the bound pointer; this method keeps that value local and does not return it.
        NativeSize offset = (NativeSize)0;
        // Binds the whole buffer: its device pointer plus its full size in bytes, so kernels can
        // fetch any element from 0 to size minus one.
        Check(DeviceApi.TextureReferences.SetAddress(ref offset, texRef, buffer.GetDevicePointer(), buffer.GetSizeInBytes()));
        return buffer;
    }

    /// <summary>
    /// Repeats the AllocateBuffer configuration but binds a buffer the caller already owns. Note
    /// that addressMode comes before flags here, the reverse of AllocateBuffer's parameter order.
    /// </summary>
    public static void WriteBuffer<T>(DeviceBuffer2 module, string name, AddressMode addressMode,
                                      TextureFlags flags, CodeValue format, NativeArray<T> buffer) where T : struct
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressMode));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, FilterMode.Point));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, SizeCalculator.GetChannelCount(typeof(T))));

        NativeSize offset = (NativeSize)0;
        // Rebinding replaces whatever memory this reference pointed to before; the caller keeps
        // ownership of buffer and must keep it alive while kernels read it.
        Check(DeviceApi.TextureReferences.SetAddress(ref offset, texRef, buffer.GetDevicePointer(), buffer.GetSizeInBytes()));
    }

    // Pitched 2D memory

    public static NativeHandle3<T> AllocateImage<T>(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                                    AddressMode addressModeY, FilterMode filterMode, TextureFlags flags,
                                                    CodeValue format, NativeSize width, NativeSize height) where T : struct
    {
        // Configures a reference for pitched 2D memory, allocates a width by height image and
        // binds it with its row pitch.
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        // Dimension 1 is the Y axis, so X and Y can clamp, wrap or use a border independently.
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        // Computed once and reused for both the format call and the descriptor below, so the two
        // cannot disagree.
        int channels = SizeCalculator.GetChannelCount(typeof(T));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, channels));

        NativeHandle3<T> image = new NativeHandle3<T>(width, height);
        // The descriptor tells the driver the image shape and element layout. Example: width 640,
        // height 480 and a four-channel T give PrimaryPart 640, SecondaryPart 480 and Flags 4,
        // with Owner set to format.
        ObjectPair descriptor = default(ObjectPair);
        descriptor.Owner = format;
        descriptor.SecondaryPart = height;
        descriptor.Flags = (uint)channels;
        descriptor.PrimaryPart = width;
        // The pitch is passed separately from the width because rows in pitched memory can be
        // padded; the driver steps by pitch bytes between rows, not by width times element size.
        Check(DeviceApi.TextureReferences.SetAddress2D(texRef, ref descriptor, image.GetDevicePointer(), image.GetPitch()));
        return image;
    }

    /// <summary>
    /// Convenience form that passes the one addressMode for both X and Y; for example Clamp gives
    /// Clamp on both axes.
    /// </summary>
    public static void WriteImageUniform<T>(DeviceBuffer2 module, string name, AddressMode addressMode,
                                            FilterMode filterMode, TextureFlags flags, CodeValue format,
                                            NativeHandle3<T> image) where T : struct
    {
        WriteImage<T>(module, name, addressMode, addressMode, filterMode, flags, format, image);
    }

    /// <summary>
    /// Rebinds an existing pitched image. Unlike AllocateImage, the descriptor dimensions come from
    /// the image itself, so they always match the memory being bound.
    /// </summary>
    public static void WriteImage<T>(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                     AddressMode addressModeY, FilterMode filterMode, TextureFlags flags,
                                     CodeValue format, NativeHandle3<T> image) where T : struct
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, SizeCalculator.GetChannelCount(typeof(T))));

        ObjectPair descriptor = default(ObjectPair);
        descriptor.Owner = format;
        // Height and width are read back from the image instead of being passed in, which keeps
        // the descriptor consistent with the allocation.
        descriptor.SecondaryPart = image.GetHeight();
        // The channel count is recomputed from T here; for a given image type it yields the same
        // value as when the image was allocated.
        descriptor.Flags = (uint)SizeCalculator.GetChannelCount(typeof(T));
        descriptor.PrimaryPart = image.GetWidth();
        Check(DeviceApi.TextureReferences.SetAddress2D(texRef, ref descriptor, image.GetDevicePointer(), image.GetPitch()));
    }

    // 1D arrays

    public static ArrayView CreateDescriptor(DeviceBuffer2 module, string name, AddressMode addressMode,
                                             FilterMode filterMode, TextureFlags flags, CodeValue format,
                                             NativeSize size, ChannelCount channels)
    {
        // Configures a reference for a one-dimensional array, then creates an array of size
        // elements with the given format and channel count and binds it.
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressMode));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        // Here the channel count comes from the explicit channels argument, cast to int, because
        // array elements are described by format and channels rather than by a managed type.
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, (int)channels));

        ArrayView array = new ArrayView(format, size, channels);
        // OverrideFormat tells the driver to take the format from the bound array itself, so the
        // array's own format governs reads even if it differs from the one set above.
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        return array;
    }

    /// <summary>
    /// Rebinds an existing 1D array. Format and channel count are read from the array's own
    /// descriptor, so callers cannot pass mismatching values.
    /// </summary>
    public static void ApplyDescriptor(DeviceBuffer2 module, string name, AddressMode addressMode,
                                       FilterMode filterMode, TextureFlags flags, ArrayView array)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressMode));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        // Owner holds the element format and Flags holds the channel count in the array's
        // descriptor, the same pairing the pitched-image methods use.
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
    }

    // 2D arrays

    public static BufferSource CreateTaskUniform(DeviceBuffer2 module, string name, AddressMode addressMode,
                                                 FilterMode filterMode, TextureFlags flags, CodeValue format,
                                                 NativeSize width, NativeSize height, ArrayChannelCount channels)
    {
        // Uses addressMode for both X and Y, then returns the newly created 2D array.
        return CreateTask(module, name, addressMode, addressMode, filterMode, flags, format, width, height, channels);
    }

    /// <summary>
    /// Creates a width by height 2D array and binds it, after setting separate address modes for X
    /// and Y.
    /// </summary>
    public static BufferSource CreateTask(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                          AddressMode addressModeY, FilterMode filterMode, TextureFlags flags,
                                          CodeValue format, NativeSize width, NativeSize height, ArrayChannelCount channels)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, (int)channels));

        // Created only after the configuration calls succeed; the format and channel values match
        // what was just set on the reference.
        BufferSource array = new BufferSource(format, width, height, channels);
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        return array;
    }

    public static void ApplyTaskUniform(DeviceBuffer2 module, string name, AddressMode addressMode,
                                        FilterMode filterMode, TextureFlags flags, BufferSource array)
    {
        // Same as ApplyTask with one address mode applied to both axes.
        ApplyTask(module, name, addressMode, addressMode, filterMode, flags, array);
    }

    /// <summary>
    /// Rebinds an existing 2D array, taking format and channel count from its descriptor.
    /// </summary>
    public static void ApplyTask(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                 AddressMode addressModeY, FilterMode filterMode, TextureFlags flags,
                                 BufferSource array)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
    }

    // 3D arrays

    public static MemoryBuffer CreateKernelUniform(DeviceBuffer2 module, string name, AddressMode addressMode,
                                                   FilterMode filterMode, TextureFlags flags, CodeValue format,
                                                   NativeSize width, NativeSize height, NativeSize depth,
                                                   MemoryFlags channels)
    {
        // The single addressMode is passed three times, for X, Y and Z.
        return CreateKernel(module, name, addressMode, addressMode, addressMode, filterMode, flags, format,
                            width, height, depth, channels);
    }

    /// <summary>
    /// Creates a width by height by depth 3D array and binds it; the channels argument supplies the
    /// channel count for both the format call and the array.
    /// </summary>
    public static MemoryBuffer CreateKernel(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                            AddressMode addressModeY, AddressMode addressModeZ, FilterMode filterMode,
                                            TextureFlags flags, CodeValue format, NativeSize width, NativeSize height,
                                            NativeSize depth, MemoryFlags channels)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        // Dimension 2 is the Z axis, set only for 3D and mipmapped storage.
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, addressModeZ));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        // The channels value is cast to int to serve as the channel count passed with the format.
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, (int)channels));

        // Built from the same format, dimensions and channels just set on the reference, so the
        // format call and the array agree.
        MemoryBuffer array = new MemoryBuffer(format, width, height, depth, channels, ChannelOrder2.None);
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        return array;
    }

    public static void ApplyKernelUniform(DeviceBuffer2 module, string name, AddressMode addressMode,
                                          FilterMode filterMode, TextureFlags flags, MemoryBuffer array)
    {
        // Rebinds an existing 3D array with one address mode on all three axes.
        ApplyKernel(module, name, addressMode, addressMode, addressMode, filterMode, flags, array);
    }

    /// <summary>
    /// Rebinds an existing 3D array; format and channel count are read back from the array's
    /// descriptor.
    /// </summary>
    public static void ApplyKernel(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                   AddressMode addressModeY, AddressMode addressModeZ, FilterMode filterMode,
                                   TextureFlags flags, MemoryBuffer array)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, addressModeZ));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
    }

    // Mipmapped arrays

    public static NativeBuffer2 CreateLaunchUniform(DeviceBuffer2 module, string name, AddressMode addressMode,
                                                    FilterMode filterMode, TextureFlags flags, ResultRecord descriptor,
                                                    uint numLevels, uint maxAnisotropy, FilterMode mipmapFilterMode,
                                                    float mipmapLevelBias, float minMipmapLevelClamp,
                                                    float maxMipmapLevelClamp)
    {
        // Passes addressMode for X, Y and Z and forwards every mipmap setting unchanged.
        return CreateLaunch(module, name, addressMode, addressMode, addressMode, filterMode, flags, descriptor,
                            numLevels, maxAnisotropy, mipmapFilterMode, mipmapLevelBias,
                            minMipmapLevelClamp, maxMipmapLevelClamp);
    }

    /// <summary>
    /// Creates a mipmapped array with numLevels levels from the caller's descriptor, binds it, then
    /// sets the sampling controls between levels.
    /// </summary>
    public static NativeBuffer2 CreateLaunch(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                             AddressMode addressModeY, AddressMode addressModeZ, FilterMode filterMode,
                                             TextureFlags flags, ResultRecord descriptor, uint numLevels,
                                             uint maxAnisotropy, FilterMode mipmapFilterMode, float mipmapLevelBias,
                                             float minMipmapLevelClamp, float maxMipmapLevelClamp)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, addressModeZ));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        // Format and channel count come from the descriptor argument (Owner and Flags), the same
        // record used to create the array below.
        Check(DeviceApi.TextureReferences.SetFormat(texRef, descriptor.Owner, (int)descriptor.Flags));

        // The level count is fixed at creation; rebinding later through SetLaunch cannot change
        // it.
        NativeBuffer2 array = new NativeBuffer2(descriptor, numLevels);
        // Mipmapped storage uses its own bind call rather than SetArray; the OverrideFormat flag
        // is the same as for plain arrays.
        Check(DeviceApi.TextureReferences.SetMipmappedArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        // The settings that follow only affect sampling across levels, so they are set after the
        // mipmapped array is bound.
        Check(DeviceApi.TextureReferences.SetMaxAnisotropy(texRef, maxAnisotropy));
        Check(DeviceApi.TextureReferences.SetMipmapFilterMode(texRef, mipmapFilterMode));
        Check(DeviceApi.TextureReferences.SetMipmapLevelBias(texRef, mipmapLevelBias));
        // Limits which levels sampling may select: the level chosen after the bias is kept between
        // minMipmapLevelClamp and maxMipmapLevelClamp.
        Check(DeviceApi.TextureReferences.SetMipmapLevelClamp(texRef, minMipmapLevelClamp, maxMipmapLevelClamp));
        return array;
    }

    public static void SetLaunchUniform(DeviceBuffer2 module, string name, AddressMode addressMode,
                                        FilterMode filterMode, TextureFlags flags, NativeBuffer2 array,
                                        uint maxAnisotropy, FilterMode mipmapFilterMode, float mipmapLevelBias,
                                        float minMipmapLevelClamp, float maxMipmapLevelClamp)
    {
        // Applies one address mode to all three axes and forwards the mipmap settings.
        SetLaunch(module, name, addressMode, addressMode, addressMode, filterMode, flags, array,
                  maxAnisotropy, mipmapFilterMode, mipmapLevelBias, minMipmapLevelClamp, maxMipmapLevelClamp);
    }

    /// <summary>
    /// Rebinds an existing mipmapped array and resets the level controls. There is no level count
    /// parameter because the array already fixes it.
    /// </summary>
    public static void SetLaunch(DeviceBuffer2 module, string name, AddressMode addressModeX,
                                 AddressMode addressModeY, AddressMode addressModeZ, FilterMode filterMode,
                                 TextureFlags flags, NativeBuffer2 array, uint maxAnisotropy,
                                 FilterMode mipmapFilterMode, float mipmapLevelBias,
                                 float minMipmapLevelClamp, float maxMipmapLevelClamp)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, addressModeX));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, addressModeY));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, addressModeZ));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        // Format and channel count come from the array's descriptor, so a rebind cannot give a
        // different format.
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetMipmappedArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetMaxAnisotropy(texRef, maxAnisotropy));
        Check(DeviceApi.TextureReferences.SetMipmapFilterMode(texRef, mipmapFilterMode));
        Check(DeviceApi.TextureReferences.SetMipmapLevelBias(texRef, mipmapLevelBias));
        Check(DeviceApi.TextureReferences.SetMipmapLevelClamp(texRef, minMipmapLevelClamp, maxMipmapLevelClamp));
    }

    // Border-addressed variants with a border colour

    public static NativeArray<T> AllocateFloatBuffer<T>(DeviceBuffer2 module, string name, TextureFlags flags,
                                                        CodeValue format, NativeSize size, float[] borderColor) where T : struct
    {
        // Same flow as AllocateBuffer, but addressing is fixed to Border and a border colour is
        // set after binding.
        TextureReference texRef = GetTextureReference(module, name);
        // Border addressing has no parameter here; reads outside the buffer return the border
        // colour set below instead of being clamped or wrapped.
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, FilterMode.Point));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, SizeCalculator.GetChannelCount(typeof(T))));

        NativeArray<T> buffer = new NativeArray<T>(size);
        NativeSize offset = (NativeSize)0;
        Check(DeviceApi.TextureReferences.SetAddress(ref offset, texRef, buffer.GetDevicePointer(), buffer.GetSizeInBytes()));
        // The colour is set last, after the binding succeeded, so if any earlier call fails the
        // border colour is left unchanged.
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
        return buffer;
    }

    /// <summary>
    /// Rebinds an existing buffer with Border addressing and the given border colour; filtering
    /// stays Point.
    /// </summary>
    public static void WriteFloatBuffer<T>(DeviceBuffer2 module, string name, TextureFlags flags,
                                           CodeValue format, NativeArray<T> buffer, float[] borderColor) where T : struct
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, FilterMode.Point));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, SizeCalculator.GetChannelCount(typeof(T))));

        NativeSize offset = (NativeSize)0;
        Check(DeviceApi.TextureReferences.SetAddress(ref offset, texRef, buffer.GetDevicePointer(), buffer.GetSizeInBytes()));
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
    }

    /// <summary>
    /// Like AllocateImage with both axes forced to Border, plus a border colour applied after the
    /// 2D binding.
    /// </summary>
    public static NativeHandle3<T> AllocateFloatImage<T>(DeviceBuffer2 module, string name, FilterMode filterMode,
                                                         TextureFlags flags, CodeValue format, NativeSize width,
                                                         NativeSize height, float[] borderColor) where T : struct
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        int channels = SizeCalculator.GetChannelCount(typeof(T));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, channels));

        // Allocated only after the configuration steps succeed; the descriptor below copies the
        // same width, height and channel count.
        NativeHandle3<T> image = new NativeHandle3<T>(width, height);
        ObjectPair descriptor = default(ObjectPair);
        descriptor.Owner = format;
        descriptor.SecondaryPart = height;
        descriptor.Flags = (uint)channels;
        descriptor.PrimaryPart = width;
        Check(DeviceApi.TextureReferences.SetAddress2D(texRef, ref descriptor, image.GetDevicePointer(), image.GetPitch()));
        // Reads beyond either edge of the image return this colour because both axes use Border.
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
        return image;
    }

    /// <summary>
    /// Rebinds an existing pitched image with Border on both axes; shape comes from the image, as
    /// in WriteImage.
    /// </summary>
    public static void WriteFloatImage<T>(DeviceBuffer2 module, string name, FilterMode filterMode,
                                          TextureFlags flags, CodeValue format, NativeHandle3<T> image,
                                          float[] borderColor) where T : struct
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, SizeCalculator.GetChannelCount(typeof(T))));

        ObjectPair descriptor = default(ObjectPair);
        descriptor.Owner = format;
        descriptor.SecondaryPart = image.GetHeight();
        descriptor.Flags = (uint)SizeCalculator.GetChannelCount(typeof(T));
        descriptor.PrimaryPart = image.GetWidth();
        // The pitch comes from the image, so padded rows are read correctly after the rebind.
        Check(DeviceApi.TextureReferences.SetAddress2D(texRef, ref descriptor, image.GetDevicePointer(), image.GetPitch()));
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
    }

    /// <summary>
    /// Creates and binds a 1D array with Border addressing on its single axis, then sets the border
    /// colour.
    /// </summary>
    public static ArrayView CreateFloatDescriptor(DeviceBuffer2 module, string name, FilterMode filterMode,
                                                  TextureFlags flags, CodeValue format, NativeSize size,
                                                  ChannelCount channels, float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, (int)channels));

        ArrayView array = new ArrayView(format, size, channels);
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        // The border colour is applied after SetArray.
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
        return array;
    }

    /// <summary>
    /// Rebinds an existing 1D array with Border addressing; format comes from the array's
    /// descriptor, as in ApplyDescriptor.
    /// </summary>
    public static void ApplyFloatDescriptor(DeviceBuffer2 module, string name, FilterMode filterMode,
                                            TextureFlags flags, ArrayView array, float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
    }

    /// <summary>
    /// Creates a 2D array with Border on X and Y, binds it and sets the border colour.
    /// </summary>
    public static BufferSource CreateFloatTask(DeviceBuffer2 module, string name, FilterMode filterMode,
                                               TextureFlags flags, CodeValue format, NativeSize width,
                                               NativeSize height, ArrayChannelCount channels, float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, (int)channels));

        BufferSource array = new BufferSource(format, width, height, channels);
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
        return array;
    }

    /// <summary>
    /// Rebinds an existing 2D array with Border on both axes and the given border colour.
    /// </summary>
    public static void ApplyFloatTask(DeviceBuffer2 module, string name, FilterMode filterMode,
                                      TextureFlags flags, BufferSource array, float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
    }

    /// <summary>
    /// Creates a 3D array with Border on all three axes, binds it and sets the border colour last.
    /// </summary>
    public static MemoryBuffer CreateFloatKernel(DeviceBuffer2 module, string name, FilterMode filterMode,
                                                 TextureFlags flags, CodeValue format, NativeSize width,
                                                 NativeSize height, NativeSize depth, MemoryFlags channels,
                                                 float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, format, (int)channels));

        // ChannelOrder2.None is passed exactly as in CreateKernel, so the two methods build the
        // array the same way.
        MemoryBuffer array = new MemoryBuffer(format, width, height, depth, channels, ChannelOrder2.None);
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
        return array;
    }

    /// <summary>
    /// Rebinds an existing 3D array with Border on X, Y and Z; format and channels come from its
    /// descriptor.
    /// </summary>
    public static void ApplyFloatKernel(DeviceBuffer2 module, string name, FilterMode filterMode,
                                        TextureFlags flags, MemoryBuffer array, float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
    }

    /// <summary>
    /// Mipmapped counterpart of the Border variants: creates numLevels levels from descriptor,
    /// binds them, sets the level controls and finally the border colour.
    /// </summary>
    public static NativeBuffer2 CreateFloatLaunch(DeviceBuffer2 module, string name, FilterMode filterMode,
                                                  TextureFlags flags, ResultRecord descriptor, uint numLevels,
                                                  uint maxAnisotropy, FilterMode mipmapFilterMode,
                                                  float mipmapLevelBias, float minMipmapLevelClamp,
                                                  float maxMipmapLevelClamp, float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, descriptor.Owner, (int)descriptor.Flags));

        // The level count is fixed here and the array is returned to the caller.
        NativeBuffer2 array = new NativeBuffer2(descriptor, numLevels);
        Check(DeviceApi.TextureReferences.SetMipmappedArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetMaxAnisotropy(texRef, maxAnisotropy));
        Check(DeviceApi.TextureReferences.SetMipmapFilterMode(texRef, mipmapFilterMode));
        Check(DeviceApi.TextureReferences.SetMipmapLevelBias(texRef, mipmapLevelBias));
        Check(DeviceApi.TextureReferences.SetMipmapLevelClamp(texRef, minMipmapLevelClamp, maxMipmapLevelClamp));
        // Set after all mipmap settings, so the colour applies only once the binding and level
        // controls have succeeded.
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
        return array;
    }

    /// <summary>
    /// Rebinds an existing mipmapped array with Border on all axes, resets level bias, clamp,
    /// anisotropy and mipmap filtering, then sets the border colour.
    /// </summary>
    public static void SetFloatLaunch(DeviceBuffer2 module, string name, FilterMode filterMode,
                                      TextureFlags flags, NativeBuffer2 array, uint maxAnisotropy,
                                      FilterMode mipmapFilterMode, float mipmapLevelBias,
                                      float minMipmapLevelClamp, float maxMipmapLevelClamp, float[] borderColor)
    {
        TextureReference texRef = GetTextureReference(module, name);
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 0, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 1, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetAddressMode(texRef, 2, AddressMode.Border));
        Check(DeviceApi.TextureReferences.SetFilterMode(texRef, filterMode));
        Check(DeviceApi.TextureReferences.SetFlags(texRef, flags));
        Check(DeviceApi.TextureReferences.SetFormat(texRef, array.GetDescriptor().Owner, (int)array.GetDescriptor().Flags));
        Check(DeviceApi.TextureReferences.SetMipmappedArray(texRef, array.GetHandle(), ArrayBindFlags.OverrideFormat));
        Check(DeviceApi.TextureReferences.SetMaxAnisotropy(texRef, maxAnisotropy));
        Check(DeviceApi.TextureReferences.SetMipmapFilterMode(texRef, mipmapFilterMode));
        Check(DeviceApi.TextureReferences.SetMipmapLevelBias(texRef, mipmapLevelBias));
        Check(DeviceApi.TextureReferences.SetMipmapLevelClamp(texRef, minMipmapLevelClamp, maxMipmapLevelClamp));
        // The last step; an exception from any earlier call means the border colour is not
        // updated.
        Check(DeviceApi.TextureReferences.SetBorderColor(texRef, borderColor));
    }
}
