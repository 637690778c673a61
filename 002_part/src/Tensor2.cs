/*
 * Binds a named surface reference in a device module to a MemoryBuffer and keeps the dimensions,
 * sizes and handles used for that binding. One constructor allocates the buffer from explicit
 * dimensions and owns it; the other binds a caller's buffer, reads the dimensions back from it and
 * leaves its disposal to the caller. The static Create and Attach perform the same lookup and
 * SetArray binding without keeping a Tensor2.
 */
using System;

sealed class Tensor2 : IDisposable
{
  private SurfaceReference surface;
  private SurfaceFlags flags;
  private CodeValue format;
  private NativeSize width;
  private NativeSize height;
  private NativeSize depth;
  private uint elementSize;
  private NativeSize totalSize;
  private int channelCount;
  private string name;
  private ModuleHandle module;
  private ContextHandle context;
  private MemoryBuffer buffer;
  private CudaResult status;
  private bool disposed = false;
  /// <summary>
  /// Decides whether Dispose also disposes buffer; it is true only after the allocating
  /// constructor.
  /// </summary>
  private bool ownsBuffer;

  public Tensor2(
    DeviceBuffer2 device,
    string name,
    SurfaceFlags flags,
    CodeValue format,
    NativeSize height,
    NativeSize width,
    NativeSize depth,
    MemoryFlags channels,
    ChannelOrder2 order)
  {
    surface = new SurfaceReference();
    // The name must match a surface reference in the module, or the lookup status is thrown before
    // any buffer exists.
    status = DeviceApi.ModuleManagement.GetReference(ref surface, device.GetModule(), name);
    if (status != CudaResult.Success)
      throw new CudaException(status);
    this.flags = flags;
    this.format = format;
    this.width = width;
    this.height = height;
    this.depth = depth;
    this.channelCount = (int) channels;
    this.name = name;
    this.module = device.GetModule();
    this.context = device.GetContext();
    this.elementSize = SizeCalculator.GetSize(format);
    // Total bytes; for example, 64 × 32 × 1 × 4 channels × 4-byte elements = 32768.
    this.totalSize = width * height * depth * channelCount * elementSize;
    // Height is passed before width, following this constructor's own parameter order.
    buffer = new MemoryBuffer(format, height, width, depth, channels, order);
    status = DeviceApi.SurfaceReferenceManagement.SetArray(surface, buffer.GetHandle(), flags);
    if (status != CudaResult.Success)
      throw new CudaException(status);
    this.ownsBuffer = true;
  }

  public Tensor2(DeviceBuffer2 device, string name, SurfaceFlags flags, MemoryBuffer memoryBuffer)
  {
    this.surface = new SurfaceReference();
    this.status = DeviceApi.ModuleManagement.GetReference(ref this.surface, device.GetModule(), name);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.flags = flags;
    // The buffer supplies every dimension: width from GetSecondPart, height from GetElementCount,
    // depth from GetOffset, channel count from the descriptor Flags and format from its Owner.
    this.format = memoryBuffer.GetDescriptor().Owner;
    this.width = memoryBuffer.GetSecondPart();
    this.height = memoryBuffer.GetElementCount();
    this.depth = memoryBuffer.GetOffset();
    this.channelCount = (int) memoryBuffer.GetDescriptor().Flags;
    this.name = name;
    this.module = device.GetModule();
    this.context = device.GetContext();
    this.elementSize = SizeCalculator.GetSize(memoryBuffer.GetDescriptor().Owner);
    this.totalSize = memoryBuffer.GetSecondPart() * memoryBuffer.GetElementCount() * memoryBuffer.GetOffset() * memoryBuffer.GetDescriptor().Flags * elementSize;
    this.buffer = memoryBuffer;
    this.status = DeviceApi.SurfaceReferenceManagement.SetArray(this.surface, this.buffer.GetHandle(), flags);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.ownsBuffer = false;
  }

  ~Tensor2() => ReleaseResources(false);

  public void Dispose()
  {
    ReleaseResources(true);
    GC.SuppressFinalize((object) this);
  }

  protected void ReleaseResources(bool disposing)
  {
    // Only Dispose reaches this, and a buffer that was passed in is left to its owner.
    if (disposing && !disposed)
    {
      if (ownsBuffer)
        buffer.Dispose();
      disposed = true;
    }
  }

  public SurfaceReference GetProgramHandle() => this.surface;

  /// <summary>
  /// Returns the surface flags; the context comes from GetStream and the channel count from
  /// GetPrecision.
  /// </summary>
  public SurfaceFlags GetContext() => this.flags;

  public CodeValue GetKind() => this.format;

  public NativeSize GetWidth() => this.width;

  public NativeSize GetHeight() => this.height;

  public uint GetElementSize() => this.elementSize;

  public NativeSize GetTotalSize() => this.totalSize;

  public int GetPrecision() => this.channelCount;

  public string GetSource() => this.name;

  public ModuleHandle GetPlatform() => this.module;

  public ContextHandle GetStream() => this.context;

  public MemoryBuffer GetDescriptor() => this.buffer;

  /// <summary>
  /// Performs the allocating constructor's lookup and binding but returns the new MemoryBuffer
  /// itself, which the caller must dispose.
  /// </summary>
  public static MemoryBuffer Create(
    DeviceBuffer2 device,
    string name,
    SurfaceFlags flags,
    CodeValue format,
    NativeSize height,
    NativeSize width,
    NativeSize depth,
    MemoryFlags channels,
    ChannelOrder2 order)
  {
    SurfaceReference reference = new SurfaceReference();
    CudaResult result = DeviceApi.ModuleManagement.GetReference(ref reference, device.GetModule(), name);
    if (result != CudaResult.Success)
      throw new CudaException(result);
    MemoryBuffer created = new MemoryBuffer(format, height, width, depth, channels, order);
    result = DeviceApi.SurfaceReferenceManagement.SetArray(reference, created.GetHandle(), flags);
    if (result != CudaResult.Success)
      throw new CudaException(result);
    return created;
  }

  /// <summary>
  /// Rebinds the named surface to an existing buffer without creating or owning anything.
  /// </summary>
  public static void Attach(DeviceBuffer2 device, string name, SurfaceFlags flags, MemoryBuffer memoryBuffer)
  {
    SurfaceReference reference = new SurfaceReference();
    CudaResult result = DeviceApi.ModuleManagement.GetReference(ref reference, device.GetModule(), name);
    if (result != CudaResult.Success)
      throw new CudaException(result);
    result = DeviceApi.SurfaceReferenceManagement.SetArray(reference, memoryBuffer.GetHandle(), flags);
    if (result != CudaResult.Success)
      throw new CudaException(result);
  }
}
