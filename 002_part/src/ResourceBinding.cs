/*
 * Packs one resource into a tagged value, where Kind says which member of Payload holds data: a
 * buffer, a constant, a typed array or a 3D image. Each constructor zeroes Padding and resets
 * Payload to its default before writing exactly one member, so the members it does not write stay
 * at default values. The typed array and image overloads take the element type and component count
 * from the generic argument and chain to the ArrayLayout or ImageLayout constructor. Only those
 * two constructors set Kind to Array or Image.
 */
using System;

/// <summary>
/// Readers must check Kind before reading Payload, because each constructor writes only the Payload
/// member that matches Kind: Buffer, Constant, Array or Image.
/// </summary>
internal struct ResourceBinding
{
    public ResourceKind Kind;
    public ResourceUnion Payload;
    /// <summary>
    /// Every constructor here sets this to zero, and no source value is ever copied into it.
    /// </summary>
    public uint Padding;

    /// <summary>
    /// Binds a view as a Buffer by storing only the view's value holder, so this struct records no
    /// element type or length for it.
    /// </summary>
    public ResourceBinding(ArrayView view)
    {
        Kind = ResourceKind.Buffer;
        Padding = 0u;
        // A struct constructor may write a field of Payload only after Payload is definitely
        // assigned. The default also leaves the members that are not written here at their default
        // values.
        Payload = default(ResourceUnion);
        Payload.Buffer = view.ToValueHolder();
    }

    /// <summary>
    /// Takes the same path as the ArrayView overload: the Kind is Buffer and the payload comes from
    /// ToValueHolder.
    /// </summary>
    public ResourceBinding(BufferSource source)
    {
        Kind = ResourceKind.Buffer;
        Padding = 0u;
        Payload = default(ResourceUnion);
        Payload.Buffer = source.ToValueHolder();
    }

    /// <summary>
    /// The Kind is still Buffer, but the payload comes from GetHandle rather than ToValueHolder.
    /// </summary>
    public ResourceBinding(MemoryBuffer memory)
    {
        Kind = ResourceKind.Buffer;
        Padding = 0u;
        Payload = default(ResourceUnion);
        Payload.Buffer = memory.GetHandle();
    }

    /// <summary>
    /// This is the only source bound as Constant. It writes Payload.Constant, so code that reads
    /// Payload.Buffer for this Kind gets the default value.
    /// </summary>
    public ResourceBinding(NativeBuffer2 buffer)
    {
        Kind = ResourceKind.Constant;
        Padding = 0u;
        Payload = default(ResourceUnion);
        Payload.Constant = buffer.GetHandle();
    }

    /// <summary>
    /// Typed array overloads chain to the ArrayLayout constructor. The generic argument fixes
    /// ElementType and ComponentCount (1, 2 or 4), and Length comes from GetLength. For example, a
    /// NativeArray&lt;float&gt; whose GetLength returns 100 becomes Float, 1 component, Length 100.
    /// </summary>
    public ResourceBinding(NativeArray<float> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Float, ComponentCount = 1u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// MatrixElement is recorded as Float with ComponentCount 2, the same values as any
    /// two-component float entry in this table.
    /// </summary>
    public ResourceBinding(NativeArray<MatrixElement> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Float, ComponentCount = 2u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// A NativeArray&lt;FloatVector4&gt; of length 10 becomes Float, 4 components, Length 10.
    /// Length is passed as GetLength returns it, not multiplied by the component count.
    /// </summary>
    public ResourceBinding(NativeArray<FloatVector4> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Float, ComponentCount = 4u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// Int32 group: int, IntVector2 and Int4Vector map to 1, 2 and 4 components.
    /// </summary>
    public ResourceBinding(NativeArray<int> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int32, ComponentCount = 1u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<IntVector2> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int32, ComponentCount = 2u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<Int4Vector> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int32, ComponentCount = 4u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// Int16 group: short, ShortPair and Cell2 map to 1, 2 and 4 components.
    /// </summary>
    public ResourceBinding(NativeArray<short> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int16, ComponentCount = 1u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<ShortPair> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int16, ComponentCount = 2u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<Cell2> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int16, ComponentCount = 4u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// Int8 group: sbyte, Item and Block map to 1, 2 and 4 components, separate from the unsigned
    /// UInt8 group below.
    /// </summary>
    public ResourceBinding(NativeArray<sbyte> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int8, ComponentCount = 1u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<Item> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int8, ComponentCount = 2u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<Block> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.Int8, ComponentCount = 4u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// UInt8 group: byte, ByteVector2 and ByteVector4 map to 1, 2 and 4 components.
    /// </summary>
    public ResourceBinding(NativeArray<byte> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt8, ComponentCount = 1u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<ByteVector2> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt8, ComponentCount = 2u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<ByteVector4> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt8, ComponentCount = 4u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// UInt16 group: ushort, UShort2 and UShortVector4 map to 1, 2 and 4 components.
    /// </summary>
    public ResourceBinding(NativeArray<ushort> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt16, ComponentCount = 1u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<UShort2> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt16, ComponentCount = 2u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<UShortVector4> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt16, ComponentCount = 4u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// UInt32 group: uint, UInt2Vector and UInt32Vector4 map to 1, 2 and 4 components.
    /// </summary>
    public ResourceBinding(NativeArray<uint> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt32, ComponentCount = 1u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<UInt2Vector> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt32, ComponentCount = 2u, Length = array.GetLength() })
    {
    }

    public ResourceBinding(NativeArray<UInt32Vector4> array)
        : this(new ArrayLayout { Handle = array.GetHandle(), ElementType = CodeValue.UInt32, ComponentCount = 4u, Length = array.GetLength() })
    {
    }

    /// <summary>
    /// Every typed array overload ends here. A caller may also pass a layout it built by hand, and
    /// that layout is stored as given, with no check of Length, ComponentCount or ElementType.
    /// </summary>
    public ResourceBinding(ArrayLayout layout)
    {
        Kind = ResourceKind.Array;
        Padding = 0u;
        Payload = default(ResourceUnion);
        Payload.Array = layout;
    }

    /// <summary>
    /// Every image overload ends here. A hand-built ImageLayout is stored unchanged, so a zero or
    /// mismatched Width, Height or Depth passes through as given.
    /// </summary>
    public ResourceBinding(ImageLayout layout)
    {
        Kind = ResourceKind.Image;
        Padding = 0u;
        Payload = default(ResourceUnion);
        Payload.Image = layout;
    }

    /// <summary>
    /// Image overloads read the size from the image and chain to the ImageLayout constructor. The
    /// accessors run in initializer order: GetHandle, GetHeight, GetDepth, then GetWidth. For
    /// example, a NativeHandle3&lt;float&gt; that reports width 64, height 32 and depth 1 becomes
    /// Float, 1 component, Width 64, Height 32, Depth 1.
    /// </summary>
    public ResourceBinding(NativeHandle3<float> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Float, Height = image.GetHeight(), ComponentCount = 1u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    /// <summary>
    /// The single-component image overloads use the same ElementType mapping as the scalar array
    /// overloads.
    /// </summary>
    public ResourceBinding(NativeHandle3<int> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int32, Height = image.GetHeight(), ComponentCount = 1u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<short> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int16, Height = image.GetHeight(), ComponentCount = 1u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<sbyte> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int8, Height = image.GetHeight(), ComponentCount = 1u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<byte> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt8, Height = image.GetHeight(), ComponentCount = 1u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<ushort> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt16, Height = image.GetHeight(), ComponentCount = 1u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<uint> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt32, Height = image.GetHeight(), ComponentCount = 1u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    /// <summary>
    /// Two-component image group. MatrixElement again maps to Float with 2 components, as in its
    /// array overload.
    /// </summary>
    public ResourceBinding(NativeHandle3<MatrixElement> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Float, Height = image.GetHeight(), ComponentCount = 2u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<IntVector2> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int32, Height = image.GetHeight(), ComponentCount = 2u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<ShortPair> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int16, Height = image.GetHeight(), ComponentCount = 2u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    /// <summary>
    /// Item stays Int8 here, as in the array overload, while ByteVector2 below is UInt8.
    /// </summary>
    public ResourceBinding(NativeHandle3<Item> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int8, Height = image.GetHeight(), ComponentCount = 2u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<ByteVector2> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt8, Height = image.GetHeight(), ComponentCount = 2u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<UShort2> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt16, Height = image.GetHeight(), ComponentCount = 2u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<UInt2Vector> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt32, Height = image.GetHeight(), ComponentCount = 2u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    /// <summary>
    /// Four-component image group. FloatVector4 of 8×8×2 becomes Float, 4 components, Width 8,
    /// Height 8, Depth 2.
    /// </summary>
    public ResourceBinding(NativeHandle3<FloatVector4> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Float, Height = image.GetHeight(), ComponentCount = 4u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<Int4Vector> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int32, Height = image.GetHeight(), ComponentCount = 4u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<Cell2> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int16, Height = image.GetHeight(), ComponentCount = 4u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    /// <summary>
    /// Block is Int8 with 4 components here, and ByteVector4 below is its unsigned UInt8
    /// counterpart.
    /// </summary>
    public ResourceBinding(NativeHandle3<Block> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.Int8, Height = image.GetHeight(), ComponentCount = 4u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<ByteVector4> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt8, Height = image.GetHeight(), ComponentCount = 4u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    public ResourceBinding(NativeHandle3<UShortVector4> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt16, Height = image.GetHeight(), ComponentCount = 4u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }

    /// <summary>
    /// This is the last overload in the table, the UInt32 image with 4 components, matching its
    /// array overload.
    /// </summary>
    public ResourceBinding(NativeHandle3<UInt32Vector4> image)
        : this(new ImageLayout { Handle = image.GetHandle(), ElementType = CodeValue.UInt32, Height = image.GetHeight(), ComponentCount = 4u, Depth = image.GetDepth(), Width = image.GetWidth() })
    {
    }
}
