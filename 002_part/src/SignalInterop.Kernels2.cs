using System;
using System.Runtime.InteropServices;

/// <summary>
/// NativeSession's native entries: the JPEG part of the NPP image library (DCT state and
/// quantisation, Huffman tables and scans, decode jobs).
/// </summary>
internal static partial class SignalInterop
{
    public static partial class Kernels
    {
        public static class Kernels2
        {
            internal const string Library = "nppicom64_100.dll";

            [DllImport(Library, EntryPoint = "nppiDCTInitAlloc")]
            public static extern ErrorInfo CreatePlatform(ref PlatformHandle ppState);

            [DllImport(Library, EntryPoint = "nppiDCTFree")]
            public static extern ErrorInfo DestroyPlatform(PlatformHandle pState);

            [DllImport(Library, EntryPoint = "nppiDCTQuantFwd8x8LS_JPEG_8u16s_C1R_NEW")]
            public static extern ErrorInfo CopyAsync(BufferHandle pSrc, int nSrcStep, BufferHandle pDst, int nDstStep, BufferHandle pQuantFwdTable, Dimensions2 oSizeROI, PlatformHandle pState);

            [DllImport(Library, EntryPoint = "nppiDCTQuantInv8x8LS_JPEG_16s8u_C1R_NEW")]
            public static extern ErrorInfo CopyAsyncReversed(BufferHandle pSrc, int nSrcStep, BufferHandle pDst, int nDstStep, BufferHandle pQuantInvTable, Dimensions2 oSizeROI, PlatformHandle pState);

            [DllImport(Library, EntryPoint = "nppiDCTQuant16Fwd8x8LS_JPEG_8u16s_C1R_NEW")]
            public static extern ErrorInfo CopyAsyncWide(BufferHandle pSrc, int nSrcStep, BufferHandle pDst, int nDstStep, BufferHandle pQuantFwdTable, Dimensions2 oSizeROI, PlatformHandle pState);

            [DllImport(Library, EntryPoint = "nppiDCTQuant16Inv8x8LS_JPEG_16s8u_C1R_NEW")]
            public static extern ErrorInfo CopyAsyncWideReversed(BufferHandle pSrc, int nSrcStep, BufferHandle pDst, int nDstStep, BufferHandle pQuantInvTable, Dimensions2 oSizeROI, PlatformHandle pState);

            [DllImport(Library, EntryPoint = "nppiDecodeHuffmanScanHost_JPEG_8u16s_P1R")]
            public static extern ErrorInfo Convolve(byte[] pSrc, int nLength, int restartInterval, int Ss, int Se, int Ah, int Al, short[] pDst, int nDstStep, StreamHandle pHuffmanTableDC, StreamHandle pHuffmanTableAC, Dimensions2 oSizeROI);

            [DllImport(Library, EntryPoint = "nppiDecodeHuffmanScanHost_JPEG_8u16s_P3R")]
            public static extern ErrorInfo Convolve(byte[] pSrc, int nLength, int restartInterval, int Ss, int Se, int Ah, int Al, IntPtr[] apDst, int[] aDstStep, StreamHandle[] apHuffmanDCTable, StreamHandle[] apHuffmanACTable, Dimensions2[] aSizeROI);

            [DllImport(Library, EntryPoint = "nppiEncodeHuffmanGetSize")]
            public static extern ErrorInfo GetCount(Dimensions2 oSize, int nChannel, ref int pnSize);

            [DllImport(Library, EntryPoint = "nppiEncodeHuffmanScan_JPEG_8u16s_P1R")]
            public static extern ErrorInfo RunBatch(BufferHandle pSrc, int nSrcStep, int restartInterval, int Ss, int Se, int Ah, int Al, BufferHandle pDst, ref int nLength, ContextHandle2 pHuffmanTableDC, ContextHandle2 pHuffmanTableAC, Dimensions2 oSizeROI, BufferHandle pTempStorage);

            [DllImport(Library, EntryPoint = "nppiEncodeHuffmanScan_JPEG_8u16s_P3R")]
            public static extern ErrorInfo RunBatch(BufferHandle[] apSrc, int[] aSrcStep, int restartInterval, int Ss, int Se, int Ah, int Al, BufferHandle pDst, ref int nLength, ContextHandle2[] apHuffmanDCTable, ContextHandle2[] apHuffmanACTable, Dimensions2[] aSizeROI, BufferHandle pTempStorage);

            [DllImport(Library, EntryPoint = "nppiDecodeHuffmanSpecGetBufSize_JPEG")]
            public static extern ErrorInfo GetDeviceCount(ref int nSize);

            [DllImport(Library, EntryPoint = "nppiDecodeHuffmanSpecInitHost_JPEG")]
            public static extern ErrorInfo Store(byte[] pRawHuffmanTable, ComputeMode eTableType, StreamHandle pHuffmanSpec);

            [DllImport(Library, EntryPoint = "nppiDecodeHuffmanSpecInitAllocHost_JPEG")]
            public static extern ErrorInfo Fetch(byte[] pRawHuffmanTable, ComputeMode eTableType, ref StreamHandle ppHuffmanSpec);

            [DllImport(Library, EntryPoint = "nppiDecodeHuffmanSpecFreeHost_JPEG")]
            public static extern ErrorInfo Release(StreamHandle pHuffmanSpec);

            [DllImport(Library, EntryPoint = "nppiEncodeHuffmanSpecGetBufSize_JPEG")]
            public static extern ErrorInfo QueryPending(ref int nSize);

            [DllImport(Library, EntryPoint = "nppiEncodeHuffmanSpecInit_JPEG")]
            public static extern ErrorInfo Store(byte[] pRawHuffmanTable, ComputeMode eTableType, ContextHandle2 pHuffmanSpec);

            [DllImport(Library, EntryPoint = "nppiEncodeHuffmanSpecInitAlloc_JPEG")]
            public static extern ErrorInfo Fetch(byte[] pRawHuffmanTable, ComputeMode eTableType, ref ContextHandle2 ppHuffmanSpec);

            [DllImport(Library, EntryPoint = "nppiEncodeHuffmanSpecFree_JPEG")]
            public static extern ErrorInfo Release(ContextHandle2 pHuffmanSpec);

            [DllImport(Library, EntryPoint = "nppiJpegDecodeJobCreate")]
            public static extern ErrorInfo CreateDescriptor(ref CallbackRecord pJob);

            [DllImport(Library, EntryPoint = "nppiJpegDecodeJobMemorySize")]
            public static extern ErrorInfo CreateHandle(ref CallbackRecord pJob, ref NativeSize pScratchBufferSize);

            [DllImport(Library, EntryPoint = "nppiJpegDecodeJob")]
            public static extern ErrorInfo Configure(ref CallbackRecord pJob, ref TripleHandleSet pPlanes);

            [DllImport(Library, EntryPoint = "nppiJpegDecodeJobFree")]
            public static extern ErrorInfo Prepare(ref CallbackRecord pJob);

            [DllImport(Library, EntryPoint = "nppiJpegDecodeGetScanDeadzoneSize")]
            public static extern NativeSize GetDefaultHandle();

            [DllImport(Library, EntryPoint = "nppiJpegDecodeGetDCTBufferSize")]
            public static extern NativeSize CreateHandleFor(Dimensions2 oBlocks);

            [DllImport(Library, EntryPoint = "nppiDCTInv4x4_WebP_16s_C1R")]
            public static extern ErrorInfo CopyPair(BufferHandle pSrc, int nSrcStep, BufferHandle pDst, int nDstStep, Dimensions2 oSizeROI);
        }
    }
}
