using System;
using System.Runtime.InteropServices;

/// <summary>
/// The project's own P/Invoke declarations into the CUDA driver (nvcuda.dll), grouped the way the
/// callers name them. Every entry returns the driver's status; the callers check it.
/// </summary>
internal static class DeviceApi
{
    internal const string DriverLibrary = "nvcuda";

    /// <summary>
    /// Device memory: allocation, pitched allocation, release, address ranges, host registration.
    /// </summary>
    internal static class MemoryManagement
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemAlloc_v2")]
        public static extern CudaResult Allocate(ref BufferHandle dptr, NativeSize bytesize);

        [DllImport(DriverLibrary, EntryPoint = "cuMemAllocPitch_v2")]
        public static extern CudaResult AllocatePitch(ref BufferHandle dptr, ref NativeSize pitch, NativeSize widthInBytes, NativeSize height, uint elementSizeBytes);

        [DllImport(DriverLibrary, EntryPoint = "cuMemFree_v2")]
        public static extern CudaResult Free(BufferHandle dptr);

        [DllImport(DriverLibrary, EntryPoint = "cuMemGetAddressRange_v2")]
        public static extern CudaResult GetAddressRange(ref BufferHandle pbase, ref NativeSize psize, BufferHandle dptr);

        [DllImport(DriverLibrary, EntryPoint = "cuMemHostRegister_v2")]
        public static extern CudaResult Allocate(IntPtr p, NativeSize bytesize, AllocationFlags flags);

        [DllImport(DriverLibrary, EntryPoint = "cuMemHostUnregister")]
        public static extern CudaResult Free(IntPtr p);

        [DllImport(DriverLibrary, EntryPoint = "cuMemHostGetDevicePointer_v2")]
        public static extern CudaResult Allocate(ref BufferHandle pdptr, IntPtr p, int flags);
    }

    /// <summary>
    /// Synchronous copies, each in the driver's own argument order (destination first).
    /// </summary>
    internal static class SynchronousCopies
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoD_v2")]
        public static extern CudaResult MemcpyHtoD(BufferHandle dstDevice, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoH_v2")]
        public static extern CudaResult MemcpyDtoH(IntPtr dstHost, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoD_v2")]
        public static extern CudaResult MemcpyDtoD(BufferHandle dstDevice, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoA_v2")]
        public static extern CudaResult MemcpyHtoA(ValueHolder dstArray, NativeSize dstOffset, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoH_v2")]
        public static extern CudaResult MemcpyAtoH(IntPtr dstHost, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoA_v2")]
        public static extern CudaResult MemcpyDtoA(ValueHolder dstArray, NativeSize dstOffset, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoD_v2")]
        public static extern CudaResult MemcpyAtoD(BufferHandle dstDevice, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpy3D_v2")]
        public static extern CudaResult Memcpy3D(ref BasicRecord pCopy);
    }

    /// <summary>
    /// Synchronous copies between host memory and device memory or arrays, and pitched
    /// two-dimensional copies.
    /// </summary>
    internal static class SynchronousMemcpy
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoD_v2")]
        public static extern CudaResult Copy(BufferHandle dstDevice, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoH_v2")]
        public static extern CudaResult Copy(IntPtr dstHost, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoA_v2")]
        public static extern CudaResult Copy(ValueHolder dstArray, NativeSize dstOffset, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoH_v2")]
        public static extern CudaResult Copy(IntPtr dstHost, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpy2D_v2")]
        public static extern CudaResult Copy(ref CopyRecord2D pCopy);
    }

    /// <summary>
    /// CUDA arrays: create, describe, destroy.
    /// </summary>
    internal static class DriverApi
    {
        [DllImport(DriverLibrary, EntryPoint = "cuArrayCreate_v2")]
        public static extern CudaResult ArrayCreate(ref ValueHolder pHandle, ref ObjectPair pAllocateArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArrayGetDescriptor_v2")]
        public static extern CudaResult ArrayGetDescriptor(ref ObjectPair pArrayDescriptor, ValueHolder hArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArray3DCreate_v2")]
        public static extern CudaResult Array3DCreate(ref ValueHolder pHandle, ref ResultRecord pAllocateArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArray3DGetDescriptor_v2")]
        public static extern CudaResult Array3DGetDescriptor(ref ResultRecord pArrayDescriptor, ValueHolder hArray);

        [DllImport(DriverLibrary, EntryPoint = "cuMipmappedArrayCreate")]
        public static extern CudaResult MipmappedArrayCreate(ref ConstantBinding pHandle, ref ResultRecord pMipmappedArrayDesc, uint numMipmapLevels);

        [DllImport(DriverLibrary, EntryPoint = "cuMipmappedArrayGetLevel")]
        public static extern CudaResult MipmappedArrayGetLevel(ref ValueHolder pLevelArray, ConstantBinding hMipmappedArray, uint level);

        [DllImport(DriverLibrary, EntryPoint = "cuMipmappedArrayDestroy")]
        public static extern CudaResult MipmappedArrayDestroy(ConstantBinding hMipmappedArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArrayDestroy")]
        public static extern CudaResult ArrayDestroy(ValueHolder hArray);
    }

    /// <summary>
    /// Asynchronous copies queued on a stream, in the driver's argument order.
    /// </summary>
    internal static class AsynchronousCopies
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoDAsync_v2")]
        public static extern CudaResult MemcpyHtoDAsync(BufferHandle dstDevice, IntPtr srcHost, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoHAsync_v2")]
        public static extern CudaResult MemcpyDtoHAsync(IntPtr dstHost, BufferHandle srcDevice, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoAAsync_v2")]
        public static extern CudaResult MemcpyHtoAAsync(ValueHolder dstArray, NativeSize dstOffset, IntPtr srcHost, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoHAsync_v2")]
        public static extern CudaResult MemcpyAtoHAsync(IntPtr dstHost, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount, Handle hStream);
    }

    /// <summary>
    /// Synchronous copies between host memory and device memory or arrays.
    /// </summary>
    internal static class SynchronousMemory
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoD_v2")]
        public static extern CudaResult Copy(BufferHandle dstDevice, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoH_v2")]
        public static extern CudaResult Copy(IntPtr dstHost, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoA_v2")]
        public static extern CudaResult Copy(ValueHolder dstArray, NativeSize dstOffset, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoH_v2")]
        public static extern CudaResult Copy(IntPtr dstHost, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount);
    }

    /// <summary>
    /// Asynchronous copies between host memory and device memory or arrays.
    /// </summary>
    internal static class AsynchronousMemory
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoDAsync_v2")]
        public static extern CudaResult CopyAsync(BufferHandle dstDevice, IntPtr srcHost, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoHAsync_v2")]
        public static extern CudaResult CopyAsync(IntPtr dstHost, BufferHandle srcDevice, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoAAsync_v2")]
        public static extern CudaResult CopyAsync(ValueHolder dstArray, NativeSize dstOffset, IntPtr srcHost, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoHAsync_v2")]
        public static extern CudaResult CopyAsync(IntPtr dstHost, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount, Handle hStream);
    }

    /// <summary>
    /// Asynchronous copies as the mapped host buffers name them.
    /// </summary>
    internal static class AsynchronousMemcpy
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoDAsync_v2")]
        public static extern CudaResult CopyAsync(BufferHandle dstDevice, IntPtr srcHost, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoHAsync_v2")]
        public static extern CudaResult CopyAsync(IntPtr dstHost, BufferHandle srcDevice, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoAAsync_v2")]
        public static extern CudaResult CopyAsync(ValueHolder dstArray, NativeSize dstOffset, IntPtr srcHost, NativeSize byteCount, Handle hStream);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoHAsync_v2")]
        public static extern CudaResult CopyAsync(IntPtr dstHost, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount, Handle hStream);
    }

    /// <summary>
    /// Host memory registration and pointer attributes.
    /// </summary>
    internal static class HostMemoryAndPointerAttributes
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemHostRegister_v2")]
        public static extern CudaResult MemHostRegister(IntPtr p, NativeSize byteSize, AllocationFlags flags);

        [DllImport(DriverLibrary, EntryPoint = "cuMemHostGetDevicePointer_v2")]
        public static extern CudaResult MemHostGetDevicePointer(ref BufferHandle pdptr, IntPtr p, int flags);

        [DllImport(DriverLibrary, EntryPoint = "cuMemHostUnregister")]
        public static extern CudaResult MemHostUnregister(IntPtr p);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerGetAttribute")]
        public static extern CudaResult PointerGetAttribute(ref InfoValue data, ApiFunction attribute, BufferHandle ptr);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerGetAttribute")]
        public static extern CudaResult PointerGetAttribute(ref NativeUInt data, ApiFunction attribute, BufferHandle ptr);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerGetAttribute")]
        public static extern CudaResult PointerGetAttribute(ref BufferHandle data, ApiFunction attribute, BufferHandle ptr);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerGetAttribute")]
        public static extern CudaResult PointerGetAttribute(ref IntPtr data, ApiFunction attribute, BufferHandle ptr);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerGetAttribute")]
        public static extern CudaResult PointerGetAttribute(ref NativeEnum data, ApiFunction attribute, BufferHandle ptr);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerGetAttribute")]
        public static extern CudaResult PointerGetAttribute(ref int data, ApiFunction attribute, BufferHandle ptr);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerGetAttribute")]
        public static extern CudaResult PointerGetAttribute(ref ulong data, ApiFunction attribute, BufferHandle ptr);

        [DllImport(DriverLibrary, EntryPoint = "cuPointerSetAttribute")]
        public static extern CudaResult PointerSetAttribute(ref int value, ApiFunction attribute, BufferHandle ptr);
    }

    /// <summary>
    /// Host memory that the mapped host buffers register with the driver and see from the device.
    /// </summary>
    internal static class GraphicsInterop
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemHostRegister_v2")]
        public static extern CudaResult MapResource(IntPtr p, NativeSize byteSize, StreamHandle flags);

        [DllImport(DriverLibrary, EntryPoint = "cuMemHostGetDevicePointer_v2")]
        public static extern CudaResult MapResource(ref BufferHandle pdptr, IntPtr p, int flags);

        [DllImport(DriverLibrary, EntryPoint = "cuMemHostUnregister")]
        public static extern CudaResult UnmapResource(IntPtr p);
    }

    /// <summary>
    /// Texture and surface references that a loaded module declares.
    /// </summary>
    internal static class ModuleManagement
    {
        [DllImport(DriverLibrary, EntryPoint = "cuModuleGetTexRef", CharSet = CharSet.Ansi)]
        public static extern CudaResult GetReference(ref TextureReference pTexRef, ModuleHandle hmod, string name);

        [DllImport(DriverLibrary, EntryPoint = "cuModuleGetSurfRef", CharSet = CharSet.Ansi)]
        public static extern CudaResult GetReference(ref SurfaceReference pSurfRef, ModuleHandle hmod, string name);
    }

    internal static class Modules
    {
        [DllImport(DriverLibrary, EntryPoint = "cuModuleGetTexRef", CharSet = CharSet.Ansi)]
        public static extern CudaResult GetTexRef(ref TextureReference pTexRef, ModuleHandle hmod, string name);
    }

    /// <summary>
    /// Texture reference settings, one entry per driver call.
    /// </summary>
    internal static class TextureReferences
    {
        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetAddressMode")]
        public static extern CudaResult SetAddressMode(TextureReference hTexRef, int dim, AddressMode am);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetFilterMode")]
        public static extern CudaResult SetFilterMode(TextureReference hTexRef, FilterMode fm);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetFlags")]
        public static extern CudaResult SetFlags(TextureReference hTexRef, TextureFlags flags);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetFormat")]
        public static extern CudaResult SetFormat(TextureReference hTexRef, CodeValue fmt, int numPackedComponents);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetAddress_v2")]
        public static extern CudaResult SetAddress(ref NativeSize byteOffset, TextureReference hTexRef, BufferHandle dptr, NativeSize bytes);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetAddress2D_v3")]
        public static extern CudaResult SetAddress2D(TextureReference hTexRef, ref ObjectPair desc, BufferHandle dptr, NativeSize pitch);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetBorderColor")]
        public static extern CudaResult SetBorderColor(TextureReference hTexRef, float[] pBorderColor);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetArray")]
        public static extern CudaResult SetArray(TextureReference hTexRef, ValueHolder hArray, ArrayBindFlags flags);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetMipmappedArray")]
        public static extern CudaResult SetMipmappedArray(TextureReference hTexRef, ConstantBinding hMipmappedArray, ArrayBindFlags flags);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetMaxAnisotropy")]
        public static extern CudaResult SetMaxAnisotropy(TextureReference hTexRef, uint maxAniso);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetMipmapFilterMode")]
        public static extern CudaResult SetMipmapFilterMode(TextureReference hTexRef, FilterMode fm);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetMipmapLevelBias")]
        public static extern CudaResult SetMipmapLevelBias(TextureReference hTexRef, float bias);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetMipmapLevelClamp")]
        public static extern CudaResult SetMipmapLevelClamp(TextureReference hTexRef, float minMipmapLevelClamp, float maxMipmapLevelClamp);
    }

    /// <summary>
    /// Texture reference settings as the typed texture buffers name them.
    /// </summary>
    internal static class TextureReferenceManagement
    {
        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetAddressMode")]
        public static extern CudaResult Set(TextureReference hTexRef, int dim, AddressMode am);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetFilterMode")]
        public static extern CudaResult Set(TextureReference hTexRef, FilterMode fm);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetFlags")]
        public static extern CudaResult Set(TextureReference hTexRef, TextureFlags flags);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetFormat")]
        public static extern CudaResult Set(TextureReference hTexRef, CodeValue fmt, int numPackedComponents);

        [DllImport(DriverLibrary, EntryPoint = "cuTexRefSetAddress2D_v3")]
        public static extern CudaResult Set(TextureReference hTexRef, ref ObjectPair desc, BufferHandle dptr, NativeSize pitch);
    }

    internal static class SurfaceReferenceManagement
    {
        [DllImport(DriverLibrary, EntryPoint = "cuSurfRefSetArray")]
        public static extern CudaResult SetArray(SurfaceReference hSurfRef, ValueHolder hArray, SurfaceFlags flags);
    }

    /// <summary>
    /// The driver's name and description of a status code.
    /// </summary>
    internal static class ErrorInfoApi
    {
        [DllImport(DriverLibrary, EntryPoint = "cuGetErrorString")]
        public static extern CudaResult GetErrorString(CudaResult error, ref IntPtr pStr);

        [DllImport(DriverLibrary, EntryPoint = "cuGetErrorName")]
        public static extern CudaResult GetErrorName(CudaResult error, ref IntPtr pStr);
    }
}
