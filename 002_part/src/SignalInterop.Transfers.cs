using System;
using System.Runtime.InteropServices;

/// <summary>
/// NativeSession's quantisation tables: host table set-up and the plain (stateless) DCT runs.
/// </summary>
internal static partial class SignalInterop
{
    public static partial class Kernels
    {
        public static class Transfers
        {
            internal const string Library = Kernels2.Library;

            [DllImport(Library, EntryPoint = "nppiQuantFwdRawTableInit_JPEG_8u")]
            public static extern ErrorInfo Send(byte[] hpQuantRawTable, int nQualityFactor);

            [DllImport(Library, EntryPoint = "nppiQuantFwdTableInit_JPEG_8u16u")]
            public static extern ErrorInfo Send(byte[] hpQuantRawTable, ushort[] hpQuantFwdRawTable);

            [DllImport(Library, EntryPoint = "nppiQuantInvTableInit_JPEG_8u16u")]
            public static extern ErrorInfo SendOrdered(byte[] hpQuantRawTable, ushort[] hpQuantFwdRawTable);

            [DllImport(Library, EntryPoint = "nppiDCTQuantFwd8x8LS_JPEG_8u16s_C1R")]
            public static extern ErrorInfo Copy(BufferHandle pSrc, int nSrcStep, BufferHandle pDst, int nDstStep, BufferHandle pQuantFwdTable, Dimensions2 oSizeROI);

            [DllImport(Library, EntryPoint = "nppiDCTQuantInv8x8LS_JPEG_16s8u_C1R")]
            public static extern ErrorInfo CopyReversed(BufferHandle pSrc, int nSrcStep, BufferHandle pDst, int nDstStep, BufferHandle pQuantInvTable, Dimensions2 oSizeROI);
        }
    }
}
