using System.Runtime.InteropServices;

/// <summary>
/// The part of SignalInterop.Kernels whose declarations take IntPair (GPU.cs). Generated from the call sites.
/// </summary>
internal static partial class SignalInterop
{
    public static partial class Kernels
    {
        public static partial class Decomposition
        {
            /// <summary>Called from DenseMatrix.cs:109.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Fill_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Fill(IntPair[] src, BufferHandle matrix, int leadingDimension, Dimensions2 strides);
        }
    }
}
