using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed C# wrapper for NVIDIA NPPS library
/// </summary>
    internal static partial class SignalInterop {
        /// <summary>
        /// Signal processing functions.
        /// </summary>
        public static partial class SignalFunctions {
        /// <summary>
        /// Multiplication by a constant.
        /// </summary>
        public static class ConstantMultiplyOperations {
            /// <summary>
            /// 8-bit unsigned char in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_8u_ISfs(byte nValue, BufferHandle pSrcDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 8-bit unsigned char vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_8u_Sfs(BufferHandle pSrc, byte nValue, BufferHandle pDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 16-bit unsigned integer in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_16u_ISfs(ushort nValue, BufferHandle pSrcDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 16-bit unsigned integer vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_16u_Sfs(BufferHandle pSrc, ushort nValue, BufferHandle pDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 16-bit signed short in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_16s_ISfs(short nValue, BufferHandle pSrcDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 16-bit signed short vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_16s_Sfs(BufferHandle pSrc, short nValue, BufferHandle pDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 16-bit signed complex short in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_16sc_ISfs(ComplexDouble nValue, BufferHandle pSrcDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 16-bit signed complex short vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_16sc_Sfs(BufferHandle pSrc, ComplexDouble nValue, BufferHandle pDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 32-bit signed integer in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32s_ISfs(int nValue, BufferHandle pSrcDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 32-bit signed integer vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32s_Sfs(BufferHandle pSrc, int nValue, BufferHandle pDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 32-bit signed complex integer in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32sc_ISfs(IntPair nValue, BufferHandle pSrcDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 32-bit signed complex integer vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32sc_Sfs(BufferHandle pSrc, IntPair nValue, BufferHandle pDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 32-bit floating point in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32f_I(float nValue, BufferHandle pSrcDst, int nLength);
            /// <summary>
            /// 32-bit floating point vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32f(BufferHandle pSrc, float nValue, BufferHandle pDst, int nLength);
            /// <summary>
            /// 32-bit floating point vector multiplication by constant, 16-bit signed short result
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_Low_32f16s(BufferHandle pSrc, float nValue, BufferHandle pDst, int nLength);
            /// <summary>
            /// 32-bit floating point vector multiplication by constant, scaled 16-bit signed short result
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32f16s_Sfs(BufferHandle pSrc, float nValue, BufferHandle pDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 32-bit floating point complex in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32fc_I(ComplexFloat nValue, BufferHandle pSrcDst, int nLength);
            /// <summary>
            /// 32-bit floating point complex vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_32fc(BufferHandle pSrc, ComplexFloat nValue, BufferHandle pDst, int nLength);
            /// <summary>
            /// 64-bit floating point in place vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_64f_I(double nValue, BufferHandle pSrcDst, int nLength);
            /// <summary>
            /// 64-bit floating point vector multiplication by constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_64f(BufferHandle pSrc, double nValue, BufferHandle pDst, int nLength);
            /// <summary>
            /// 64-bit floating point vector multiply by constant, convert to 64-bit signed integer results
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_64f64s_ISfs(double nValue, BufferHandle pSrcDst, int nLength, int nScaleFactor);
            /// <summary>
            /// 64-bit floating point complex in place vector multiplication by a constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_64fc_I(ComplexValue nValue, BufferHandle pSrcDst, int nLength);
            /// <summary>
            /// 64-bit floating point complex vector multiplication by a constant
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMulC_64fc(BufferHandle pSrc, ComplexValue nValue, BufferHandle pDst, int nLength);
        }
        /// <summary>
        /// Min and max functions with their device memory buffer sizes.
        /// </summary>
        public static class MinMaxOperations {
            /// <summary>
            /// 8-bit unsigned integer Min and Max buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxGetBufferSize_8u(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit signed integer Min and Max buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxGetBufferSize_16s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit unsigned integer Min and Max buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxGetBufferSize_16u(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit signed integer Min and Max buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxGetBufferSize_32s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit unsigned integer Min and Max buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxGetBufferSize_32u(int nLength, ref int hpBufferSize);
            /// <summary>
            /// single precision floating point Min and Max buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxGetBufferSize_32f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// double precision floating point Min and Max buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxGetBufferSize_64f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 8-bit unsigned integer Min and Max
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMax_8u(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 16-bit signed integer Min and Max
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMax_16s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 16-bit unsigned integer Min and Max
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMax_16u(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit unsigned integer Min and Max
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMax_32u(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit signed integer Min and Max
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMax_32s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// Single precision floating point Min and Max
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMax_32f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// Double precision floating point Min and Max
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMax_64f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 8-bit unsigned integer Min, Max and indexes buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndxGetBufferSize_8u(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit signed integer Min, Max and indexes buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndxGetBufferSize_16s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit unsigned integer Min, Max and indexes buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndxGetBufferSize_16u(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit signed integer Min, Max and indexes buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndxGetBufferSize_32s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit unsigned integer Min, Max and indexes buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndxGetBufferSize_32u(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit floating point Min, Max and indexes buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndxGetBufferSize_32f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 64-bit floating point Min, Max and indexes buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndxGetBufferSize_64f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 8-bit unsigned integer Min, Max and their indexes
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndx_8u(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndexMin, BufferHandle pMax, BufferHandle pIndexMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 16-bit signed integer Min, Max and their indexes
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndx_16s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndexMin, BufferHandle pMax, BufferHandle pIndexMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 16-bit unsigned integer Min, Max and their indexes
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndx_16u(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndexMin, BufferHandle pMax, BufferHandle pIndexMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit signed integer Min, Max and their indexes
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndx_32s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndexMin, BufferHandle pMax, BufferHandle pIndexMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit unsigned integer Min, Max and their indexes
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndx_32u(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndexMin, BufferHandle pMax, BufferHandle pIndexMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// Single precision floating point Min, Max and their indexes
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndx_32f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndexMin, BufferHandle pMax, BufferHandle pIndexMax, BufferHandle pDeviceBuffer);
            /// <summary>
            /// Double precision floating point Min, Max and their indexes
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinMaxIndx_64f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndexMin, BufferHandle pMax, BufferHandle pIndexMax, BufferHandle pDeviceBuffer);
        }
        /// <summary>
        /// Min functions with their device memory buffer sizes.
        /// </summary>
        public static class MinOperations {
            /// <summary>
            /// 16-bit signed integer Min buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinGetBufferSize_16s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit signed integer Min buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinGetBufferSize_32s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit floating point Min buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinGetBufferSize_32f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 64-bit floating point Min buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinGetBufferSize_64f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit signed integer Min
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMin_16s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit signed integer Min
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMin_32s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit floating point Min
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMin_32f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 64-bit floating point Min
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMin_64f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 16-bit signed integer Min and index buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndxGetBufferSize_16s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit signed integer Min and index buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndxGetBufferSize_32s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit floating point Min and index buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndxGetBufferSize_32f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 64-bit floating point Min and index buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndxGetBufferSize_64f(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit signed integer Min and its index
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndx_16s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndex, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit signed integer Min and its index
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndx_32s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndex, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit floating point Min and its index
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndx_32f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndex, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 64-bit floating point Min and its index
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinIndx_64f(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndex, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 16-bit signed integer MinAbs buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbsGetBufferSize_16s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit signed integer MinAbs buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbsGetBufferSize_32s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit signed integer MinAbs
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbs_16s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit signed integer MinAbs
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbs_32s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 16-bit signed integer MinAbs and index buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbsIndxGetBufferSize_16s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 32-bit signed integer MinAbs and index buffer size
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbsIndxGetBufferSize_32s(int nLength, ref int hpBufferSize);
            /// <summary>
            /// 16-bit signed integer MinAbs and its index
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbsIndx_16s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndex, BufferHandle pDeviceBuffer);
            /// <summary>
            /// 32-bit signed integer MinAbs and its index
            /// </summary>
            [DllImport("npps64_100.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo nppsMinAbsIndx_32s(BufferHandle pSrc, int nLength, BufferHandle pMin, BufferHandle pIndex, BufferHandle pDeviceBuffer);
        }
    }
}
