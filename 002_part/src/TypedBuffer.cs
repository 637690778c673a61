/*
 * Configures a named texture reference in a device module and binds it to pitched NativeHandle3<T>
 * storage. Each full constructor sets both address modes, the filter mode, the flags and the
 * format with the byte size of T, throwing CudaException at the first non-success status. It then
 * binds the reference through a descriptor built from the format, extents and that size. The
 * shorter constructors use one address mode for both axes. SetStorage later repoints the same
 * reference at other storage, and Dispose disposes whichever storage is current.
 */
using System;

sealed class TypedBuffer<T> : IDisposable where T : struct
{
  private TextureReference reference;
  private FilterMode filterMode;
  private TextureFlags textureFlags;
  private AddressMode addressModeX;
  private AddressMode addressModeY;
  private CodeValue format;
  private NativeSize secondaryExtent;
  private NativeSize primaryExtent;
  private uint componentSize;
  private NativeSize totalSize;
  private int elementBytes;
  private string name;
  private ModuleHandle module;
  private ContextHandle context;
  /// <summary>
  /// Dispose disposes this whether the constructor allocated it or it was passed in, so passed-in
  /// storage becomes owned here.
  /// </summary>
  private NativeHandle3<T> storage;
  private CudaResult status;
  private bool disposed = false;

  /// <summary>
  /// Uses addressMode for both axes by chaining to the two-axis constructor.
  /// </summary>
  public TypedBuffer(
    DeviceBuffer2 device,
    string name,
    AddressMode addressMode,
    FilterMode filterMode,
    TextureFlags flags,
    CodeValue format,
    NativeSize primaryExtent,
    NativeSize secondaryExtent)
    : this(device, name, addressMode, addressMode, filterMode, flags, format, primaryExtent, secondaryExtent)
  {
  }

  public TypedBuffer(
    DeviceBuffer2 device,
    string name,
    AddressMode addressModeX,
    AddressMode addressModeY,
    FilterMode filterMode,
    TextureFlags flags,
    CodeValue format,
    NativeSize primaryExtent,
    NativeSize secondaryExtent)
  {
    // The name must match a texture reference in the module, and nothing is allocated before this
    // lookup succeeds.
    this.reference = new TextureReference();
    this.status = DeviceApi.ModuleManagement.GetReference(ref this.reference, device.GetModule(), name);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    // Axis 0 and axis 1 take the two address modes; each setting is checked before the next is
    // tried.
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, 0, addressModeX);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, 1, addressModeY);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, filterMode);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, flags);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    // The size of T sets the reference format here and later fills the descriptor's Flags field.
    this.elementBytes = (int) SizeCalculator.GetSize(typeof (T));
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, format, this.elementBytes);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.filterMode = filterMode;
    this.textureFlags = flags;
    this.addressModeX = addressModeX;
    this.addressModeY = addressModeY;
    this.format = format;
    this.secondaryExtent = secondaryExtent;
    this.primaryExtent = primaryExtent;
    this.name = name;
    this.module = device.GetModule();
    this.context = device.GetContext();
    this.componentSize = SizeCalculator.GetSize(format);
    // For example, extents of 8 and 16 with a 4-byte T and a format size of 2 give 8 × 16 × 4 × 2
    // = 1024.
    this.totalSize = secondaryExtent * primaryExtent * (uint) this.elementBytes * this.componentSize;
    // Storage is allocated only after every texture setting has succeeded, with the primary extent
    // passed first.
    this.storage = new NativeHandle3<T>(primaryExtent, secondaryExtent);
    // C# requires every field of this unassigned struct to be set before it is passed by ref, so
    // the four assignments below cover all of ObjectPair.
    ObjectPair descriptor;
    descriptor.Owner = format;
    descriptor.SecondaryPart = secondaryExtent;
    descriptor.Flags = (uint) this.elementBytes;
    descriptor.PrimaryPart = primaryExtent;
    // Binds the device pointer and pitch reported by storage together with the descriptor.
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, ref descriptor, this.storage.GetDevicePointer(), this.storage.GetPitch());
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
  }

  public TypedBuffer(
    DeviceBuffer2 device,
    string name,
    AddressMode addressMode,
    FilterMode filterMode,
    TextureFlags flags,
    CodeValue format,
    NativeHandle3<T> storage)
    : this(device, name, addressMode, addressMode, filterMode, flags, format, storage)
  {
  }

  public TypedBuffer(
    DeviceBuffer2 device,
    string name,
    AddressMode addressModeX,
    AddressMode addressModeY,
    FilterMode filterMode,
    TextureFlags flags,
    CodeValue format,
    NativeHandle3<T> storage)
  {
    this.reference = new TextureReference();
    this.status = DeviceApi.ModuleManagement.GetReference(ref this.reference, device.GetModule(), name);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, 0, addressModeX);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, 1, addressModeY);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, filterMode);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, flags);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.elementBytes = (int) SizeCalculator.GetSize(typeof (T));
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, format, this.elementBytes);
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
    this.filterMode = filterMode;
    this.textureFlags = flags;
    this.addressModeX = addressModeX;
    this.addressModeY = addressModeY;
    this.format = format;
    // Extents and total size are read from the passed storage rather than computed from the format
    // sizes.
    this.secondaryExtent = storage.GetSecondaryExtent();
    this.primaryExtent = storage.GetPrimaryExtent();
    this.name = name;
    this.module = device.GetModule();
    this.context = device.GetContext();
    this.componentSize = SizeCalculator.GetSize(format);
    this.totalSize = storage.GetTotalSize();
    this.storage = storage;
    ObjectPair descriptor;
    descriptor.Owner = format;
    descriptor.SecondaryPart = this.secondaryExtent;
    descriptor.Flags = (uint) this.elementBytes;
    descriptor.PrimaryPart = this.primaryExtent;
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, ref descriptor, this.storage.GetDevicePointer(), this.storage.GetPitch());
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
  }

  ~TypedBuffer() => ReleaseResources(false);

  public void Dispose()
  {
    ReleaseResources(true);
    GC.SuppressFinalize((object) this);
  }

  protected void ReleaseResources(bool disposing)
  {
    // Reached only from Dispose; the finalizer leaves storage untouched.
    if (disposing && !disposed)
    {
      storage.Dispose();
      disposed = true;
    }
  }

  public TextureReference GetBuffer() => this.reference;

  public TextureFlags GetKind() => this.textureFlags;

  /// <summary>
  /// GetWidth and GetHeight return the axis 0 and axis 1 address modes; GetStride returns
  /// secondaryExtent, GetOffset primaryExtent, GetAlignment the format size, GetDevice the format
  /// and GetContext the filter mode.
  /// </summary>
  public AddressMode GetWidth() => this.addressModeX;

  public AddressMode GetHeight() => this.addressModeY;

  public CodeValue GetDevice() => this.format;

  public FilterMode GetContext() => this.filterMode;

  public NativeSize GetStride() => this.secondaryExtent;

  public NativeSize GetOffset() => this.primaryExtent;

  public uint GetAlignment() => this.componentSize;

  public NativeSize GetTotalSize() => this.totalSize;

  public int GetElementBytes() => this.elementBytes;

  public string GetName() => this.name;

  public ModuleHandle GetQueue() => this.module;

  public ContextHandle GetStream() => this.context;

  public NativeHandle3<T> GetStorage() => this.storage;

  /// <summary>
  /// Repoints the reference at newStorage and adopts its extents and total size, keeping the format
  /// and element size; the previous storage is not disposed here, and Dispose will later dispose
  /// newStorage.
  /// </summary>
  public void SetStorage(NativeHandle3<T> newStorage)
  {
    if (disposed)
      throw new ObjectDisposedException(ToString());
    this.secondaryExtent = newStorage.GetSecondaryExtent();
    this.primaryExtent = newStorage.GetPrimaryExtent();
    this.totalSize = newStorage.GetTotalSize();
    // These fields change before the binding call, so if it throws they already describe
    // newStorage.
    this.storage = newStorage;
    ObjectPair descriptor;
    descriptor.Owner = this.format;
    descriptor.SecondaryPart = this.secondaryExtent;
    descriptor.Flags = (uint) this.elementBytes;
    descriptor.PrimaryPart = this.primaryExtent;
    this.status = DeviceApi.TextureReferenceManagement.Set(this.reference, ref descriptor, this.storage.GetDevicePointer(), this.storage.GetPitch());
    if (this.status != CudaResult.Success)
      throw new CudaException(this.status);
  }
}
