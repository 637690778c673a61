using System;

/// <summary>
/// Common state of the NPP image classes: one device buffer (NativeHandle4, with BaseHandle the
/// handle the kernels start from), the image size (Extent), the size every operation spans
/// (Stride), the row step in bytes the allocator reports (Offset), the region origin (Pitch), the
/// channel count and channel width, whether this instance allocated the buffer and frees it
/// (IsReadOnly), and the status of the last native call.
/// The image classes were written against two naming sets for the same fields; the second set
/// (lower-case fields) is served by the ref properties below so both read and write the same
/// storage.
/// </summary>
internal abstract class MatrixBase : IDisposable
{
    protected BufferHandle NativeHandle4;
    protected BufferHandle BaseHandle;
    protected Dimensions2 Extent;
    protected Dimensions2 Stride;
    protected int Offset;
    protected Alignment Pitch;
    protected int ElementCount;
    protected int ElementStride;
    protected bool IsReadOnly;
    protected ErrorInfo LastStatus;
    protected bool disposed;

    protected ref BufferHandle nativeMatrix => ref NativeHandle4;
    protected ref BufferHandle matrix => ref BaseHandle;
    protected ref Dimensions2 dimensions => ref Extent;
    protected ref Dimensions2 strides => ref Stride;
    protected ref int leadingDimension => ref Offset;
    protected ref int componentCount => ref ElementCount;
    protected ref int elementBytes => ref ElementStride;
    protected ref bool isComplex => ref IsReadOnly;
    protected ref ErrorInfo lastStatus => ref LastStatus;

    protected MatrixBase()
    {
    }

    /// <summary>
    /// Wraps a one-channel device buffer (BaseHandle starts at it) of width x height, spanned whole,
    /// with offset as its row step; isReadOnly says whether this instance frees it.
    /// </summary>
    protected MatrixBase(BufferHandle handle, int width, int height, int offset, bool isReadOnly)
    {
        NativeHandle4 = handle;
        BaseHandle = NativeHandle4;
        Extent.Width = width;
        Extent.Height = height;
        Stride.Width = width;
        Stride.Height = height;
        Offset = offset;
        ElementCount = 1;
        IsReadOnly = isReadOnly;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Frees the device buffer once, and only when this instance allocated it; wrapped buffers
    /// stay with their owner.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (IsReadOnly && NativeHandle4.Handle != (NativeSize)0)
            {
                SignalInterop.Kernels.Builder.Free(NativeHandle4);
                NativeHandle4 = default(BufferHandle);
                BaseHandle = default(BufferHandle);
            }
            disposed = true;
        }
    }

    public BufferHandle GetNativeHandle() { return NativeHandle4; }
    public BufferHandle GetHandle() { return NativeHandle4; }
    public BufferHandle GetBuffer() { return NativeHandle4; }
    public BufferHandle GetMatrix() { return BaseHandle; }
    public BufferHandle GetBaseHandle() { return BaseHandle; }
    public BufferHandle GetPointer() { return BaseHandle; }
    public BufferHandle GetBasePointer() { return BaseHandle; }
    public int GetWidth() { return Extent.Width; }
    public int GetHeight() { return Extent.Height; }
    public int GetOffset() { return Offset; }
    public int GetPitch() { return Offset; }
    public Alignment GetRegionOrigin() { return Pitch; }
    public Dimensions2 GetStride() { return Stride; }
    public Dimensions2 GetExtent() { return Extent; }
    public int GetElementCount() { return ElementCount; }
}
