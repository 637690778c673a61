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
    internal static class bat
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoD_v2")]
        public static extern CudaResult pmu(BufferHandle dstDevice, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoH_v2")]
        public static extern CudaResult pmu(IntPtr dstHost, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoD_v2")]
        public static extern CudaResult pmu(BufferHandle dstDevice, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyHtoA_v2")]
        public static extern CudaResult pmu(ValueHolder dstArray, NativeSize dstOffset, IntPtr srcHost, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoH_v2")]
        public static extern CudaResult pmu(IntPtr dstHost, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyDtoA_v2")]
        public static extern CudaResult pmu(ValueHolder dstArray, NativeSize dstOffset, BufferHandle srcDevice, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpyAtoD_v2")]
        public static extern CudaResult pmu(BufferHandle dstDevice, ValueHolder srcArray, NativeSize srcOffset, NativeSize byteCount);

        [DllImport(DriverLibrary, EntryPoint = "cuMemcpy3D_v2")]
        public static extern CudaResult pmu(ref BasicRecord pCopy);
    }

    /// <summary>
    /// Pitched two-dimensional copies.
    /// </summary>
    internal static class SynchronousMemcpy
    {
        [DllImport(DriverLibrary, EntryPoint = "cuMemcpy2D_v2")]
        public static extern CudaResult Copy(ref CopyRecord2D pCopy);
    }

    /// <summary>
    /// CUDA arrays: create, describe, destroy.
    /// </summary>
    internal static class DriverApi
    {
        [DllImport(DriverLibrary, EntryPoint = "cuArrayCreate_v2")]
        public static extern CudaResult pnt(ref ValueHolder pHandle, ref ObjectPair pAllocateArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArrayGetDescriptor_v2")]
        public static extern CudaResult pnt(ref ObjectPair pArrayDescriptor, ValueHolder hArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArray3DCreate_v2")]
        public static extern CudaResult pnt(ref ValueHolder pHandle, ref ResultRecord pAllocateArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArray3DGetDescriptor_v2")]
        public static extern CudaResult pnt(ref ResultRecord pArrayDescriptor, ValueHolder hArray);

        [DllImport(DriverLibrary, EntryPoint = "cuArrayDestroy")]
        public static extern CudaResult pnt(ValueHolder hArray);
    }

    /// <summary>
    /// The driver's name and description of a status code.
    /// </summary>
    internal static class ErrorInfoApi
    {
        [DllImport(DriverLibrary, EntryPoint = "cuGetErrorString")]
        public static extern CudaResult poe(CudaResult error, ref IntPtr pStr);

        [DllImport(DriverLibrary, EntryPoint = "cuGetErrorName")]
        public static extern CudaResult pod(CudaResult error, ref IntPtr pStr);
    }
}
