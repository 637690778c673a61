using System;
using System.Runtime.InteropServices;

/// <summary>
/// P/Invoke declarations into the NPP image libraries (nppi*64_100.dll), one nested class per
/// group the image classes call, each method declared as its call sites use it (overloads where
/// the call sites pass different argument types). Generated from the call sites.
/// </summary>
internal static partial class SignalInterop
{
    public static partial class Kernels
    {
        public static partial class AbsoluteValues
        {
            /// <summary>Called from Tensor.cs:742.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAbsoluteValues_Abs_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Abs(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:751.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAbsoluteValues_Abs_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Abs(BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:757.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAbsoluteValues_AbsNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AbsNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:763.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAbsoluteValues_AbsNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AbsNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class Accumulation
        {
            /// <summary>Called from DenseMatrix.cs:167.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Accumulate_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Accumulate(BufferHandle matrix, int leadingDimension, BufferHandle srcMatrix, int srcPitch, Dimensions2 strides, BufferHandle anglecPointer, BufferHandle deviceValuePointer);

            /// <summary>Called from Tensor.cs:2556.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Compute_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2572.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Compute_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(Dimensions2 stride, ref int size);

            /// <summary>Called from CuNative.cs:415.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Execute_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, Dimensions2 stride, BufferHandle scalePointer, BufferHandle workspacePointer);

            /// <summary>Called from CuNative.cs:436.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Execute_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(Dimensions2 stride, ref int result);

            /// <summary>Called from DenseMatrix.cs:193.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_GetBufferSize_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 strides, ref int width);

            /// <summary>Called from ComputeChain.cs:347.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Reduce_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Reduce(BufferHandle baseHandle, int offset, BufferHandle operandPointer, int operandPitch, Dimensions2 stride, BufferHandle resultDevicePointer, BufferHandle bufferDevicePointer);

            /// <summary>Called from DeviceArray.cs:2750.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2767.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:850.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_bus_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bus(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:870.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_bus_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bus(Dimensions2 stride, ref int size);

            /// <summary>Called from GPU.cs:220.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_bvf_16s_C2R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bvf(BufferHandle baseHandle, int offset, BufferHandle aTym, int aPxa, Dimensions2 stride, BufferHandle bLiz, BufferHandle workLiz);

            /// <summary>Called from GPU.cs:242.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_bvf_16s_C2R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bvf(Dimensions2 stride, ref int wsize);

            /// <summary>Called from MatrixView.cs:3644.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_bvy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bvy(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3657.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiAccumulation_bvy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bvy(Dimensions2 stride, ref int size);
        }

        public static partial class Addition
        {
            /// <summary>Called from DeviceArray.cs:327.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAdd_16u_C3RSfs", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:336.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAdd_16u_C3IRSfs", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class AffineWarp
        {
            /// <summary>Called from DeviceArray.cs:632.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_Compute_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(ArrayLayout2 layout, double[,] bounds, double[,] coefficients);

            /// <summary>Called from DeviceArray.cs:707.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_Compute_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle[] sources, Dimensions2 source0Extent, int source0Offset, ArrayLayout2 sourceLayout, double[,] sourceQuad, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double[,] destinationQuad, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:620.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_GetQuad_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetQuad(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from DeviceArray.cs:607.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_GetTransform_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetTransform(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from DeviceArray.cs:644.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_Warp_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Warp(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 layout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:656.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_WarpBack_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpBack(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 layout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:695.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_WarpBackPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpBackPlanar(BufferHandle[] sources, Dimensions2 source0Extent, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:683.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_WarpPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPlanar(BufferHandle[] sources, Dimensions2 source0Extent, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:668.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiAffineWarp_WarpQuad_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpQuad(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 layout, double[,] sourceQuad, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double[,] destinationQuad, ExecutionOptions interpolation);
        }

        public static partial class AlphaComposition
        {
            /// <summary>Called from DeviceArray.cs:821.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAlphaComposition_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort alpha, BufferHandle otherBaseHandle, int otherOffset, ushort otherAlpha, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ComputeOptions operation);
        }

        public static partial class AlphaPremultiplication
        {
            /// <summary>Called from DeviceArray.cs:830.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAlphaPremultiplication_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort alpha, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:839.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiAlphaPremultiplication_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort alpha, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class BatchTransform
        {
            /// <summary>Called from CuNative.cs:17.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBatchTransform_Submit_x", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Submit(BufferHandle descriptorsPointer, uint descriptorsSize);
        }

        public static partial class BilateralFilter
        {
            /// <summary>Called from DeviceArray.cs:3010.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBilateralFilter_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int radius, int step, float valueSigma, float positionSigma, Flags2 border);
        }

        public static partial class BitwiseAnd
        {
            /// <summary>Called from DeviceArray.cs:232.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseAnd_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:242.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseAnd_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class BitwiseAndConstant
        {
            /// <summary>Called from DeviceArray.cs:251.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseAndConstant_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:260.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseAndConstant_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class BitwiseOr
        {
            /// <summary>Called from DeviceArray.cs:269.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseOr_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:279.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseOr_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class BitwiseOrConstant
        {
            /// <summary>Called from DeviceArray.cs:285.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseOrConstant_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:291.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseOrConstant_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class BitwiseXor
        {
            /// <summary>Called from DeviceArray.cs:300.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseXor_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:306.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseXor_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class BitwiseXorConstant
        {
            /// <summary>Called from DeviceArray.cs:312.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseXorConstant_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:318.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBitwiseXorConstant_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class BorderConstant
        {
            /// <summary>Called from Short3Matrix.cs:1097.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBorderConstant_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, int top, int left, short[] values);
        }

        public static partial class BorderConvolution
        {
            /// <summary>Called from DeviceArray.cs:2827.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderConvolution_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelHandle, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 border);
        }

        public static partial class BorderDilation
        {
            /// <summary>Called from DeviceArray.cs:1940.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderDilation_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle maskHandle, Dimensions2 maskSize, Alignment anchor, Flags2 border);
        }

        public static partial class BorderDilation3x3
        {
            /// <summary>Called from DeviceArray.cs:1952.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderDilation3x3_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 border);
        }

        public static partial class BorderErosion
        {
            /// <summary>Called from DeviceArray.cs:1946.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBorderErosion_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle maskHandle, Dimensions2 maskSize, Alignment anchor, Flags2 border);
        }

        public static partial class BorderErosion3x3
        {
            /// <summary>Called from DeviceArray.cs:1958.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBorderErosion3x3_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 border);
        }

        public static partial class BorderReplicate
        {
            /// <summary>Called from Short3Matrix.cs:1106.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBorderReplicate_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, int top, int left);
        }

        public static partial class BorderTransfer
        {
            /// <summary>Called from Short3Matrix.cs:1704.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiBorderTransfer_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, Flags2 flags);
        }

        public static partial class BorderWrap
        {
            /// <summary>Called from Short3Matrix.cs:1115.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiBorderWrap_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, int top, int left);
        }

        public static partial class BorderedFloatFilter
        {
            /// <summary>Called from Short3Matrix.cs:1692.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedFloatFilter_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, Flags2 flags);
        }

        public static partial class BorderedFloatFilters
        {
            /// <summary>Called from Tensor.cs:2636.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedFloatFilters_Filter_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2648.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedFloatFilters_FilterNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, Flags2 border);
        }

        public static partial class BorderedGauss
        {
            /// <summary>Called from Short3Matrix.cs:1710.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedGauss_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, KernelSize size, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1843.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedGauss_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelSize, BufferHandle kernelPointer, Flags2 flags);
        }

        public static partial class BorderedKernelFilter
        {
            /// <summary>Called from Short3Matrix.cs:1686.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedKernelFilter_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 flags);
        }

        public static partial class BorderedKernelFilters
        {
            /// <summary>Called from Tensor.cs:2630.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedKernelFilters_Filter_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 border);

            /// <summary>Called from Tensor.cs:2642.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBorderedKernelFilters_FilterNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, int divisor, Flags2 border);
        }

        public static partial class BoxFilter
        {
            /// <summary>Called from DeviceArray.cs:2001.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilter_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from DeviceArray.cs:2884.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilter_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);
        }

        public static partial class BoxFilterOps
        {
            /// <summary>Called from Short3Matrix.cs:1158.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilterOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from Short3Matrix.cs:1746.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilterOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 flags);
        }

        public static partial class BoxFilters
        {
            /// <summary>Called from Tensor.cs:1690.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilters_Box_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Box(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from Tensor.cs:2750.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilters_Box_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Box(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2045.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilters_BoxNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo BoxNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from Tensor.cs:2756.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiBoxFilters_BoxNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo BoxNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);
        }

        public static partial class Builder
        {
            /// <summary>Called from DenseMatrix.cs:27.</summary>
            [DllImport("nppisu64_100.dll", EntryPoint = "nppiMalloc_64fc_C4", CallingConvention = CallingConvention.Cdecl)]
            public static extern BufferHandle Allocate(int width, int height, ref int leadingDimension);

            /// <summary>Called from DeviceArray.cs:32.</summary>
            [DllImport("nppisu64_100.dll", EntryPoint = "nppiMalloc_16u_C3", CallingConvention = CallingConvention.Cdecl)]
            public static extern BufferHandle CreateBuffer(int width, int height, ref int offset);

            /// <summary>Called from MatrixBase.cs:74.</summary>
            [DllImport("nppisu64_100.dll", EntryPoint = "nppiFree", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Free(BufferHandle nativeHandle4);

            /// <summary>Called from Descriptor.cs:24.</summary>
            [DllImport("nppisu64_100.dll", EntryPoint = "nppiMalloc_8s_C1", CallingConvention = CallingConvention.Cdecl)]
            public static extern BufferHandle Malloc8sC1(int width, int height, ref int offset);

            /// <summary>Called from MatrixView.cs:24.</summary>
            [DllImport("nppisu64_100.dll", EntryPoint = "nppiMalloc_8u_C4", CallingConvention = CallingConvention.Cdecl)]
            public static extern BufferHandle Malloc8uC4(int width, int height, ref int offset);

            /// <summary>Called from GPU.cs:89.</summary>
            [DllImport("nppisu64_100.dll", EntryPoint = "nppiMalloc_16s_C2", CallingConvention = CallingConvention.Cdecl)]
            public static extern BufferHandle Malloc16sC2(int rows, int columns, ref int offset);
        }

        public static partial class ChannelSwap
        {
            /// <summary>Called from DeviceArray.cs:1773.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiChannelSwap_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int[] order);

            /// <summary>Called from DeviceArray.cs:1789.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiChannelSwap_RunInPlace_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunInPlace(BufferHandle baseHandle, int offset, Dimensions2 stride, int[] order);

            /// <summary>Called from DeviceArray.cs:1783.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiChannelSwap_RunWithFill_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunWithFill(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int[] order, ushort fillValue);
        }

        public static partial class ChannelSwaps
        {
            /// <summary>Called from Tensor.cs:1938.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiChannelSwaps_Swap_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Swap(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int[] order);

            /// <summary>Called from Tensor.cs:1954.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiChannelSwaps_SwapInPlace_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SwapInPlace(BufferHandle baseHandle, int offset, Dimensions2 stride, int[] order);

            /// <summary>Called from Tensor.cs:1981.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiChannelSwaps_SwapNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SwapNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int[] order);

            /// <summary>Called from Tensor.cs:1947.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiChannelSwaps_SwapToView_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SwapToView(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int[] order);
        }

        public static partial class ClampOps
        {
            /// <summary>Called from Short3Matrix.cs:328.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiClampOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int amount);

            /// <summary>Called from Short3Matrix.cs:334.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiClampOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int amount);
        }

        public static partial class CoefficientOps
        {
            /// <summary>Called from Short3Matrix.cs:301.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiCoefficientOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Coefficient coefficient, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:307.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiCoefficientOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, Coefficient coefficient, int scaleFactor);
        }

        public static partial class ColorSpace
        {
            /// <summary>Called from DeviceArray.cs:2554.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorSpace_Backward_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Backward(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:2545.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorSpace_Forward_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ColorTwist
        {
            /// <summary>Called from Short3Matrix.cs:1055.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwist_Apply_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle nativeHandle4, int offset, BufferHandle destinationNativeHandle, int destinationOffset, Dimensions2 stride, float[,] matrix);

            /// <summary>Called from Short3Matrix.cs:1049.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwist_ApplyInPlace_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyInPlace(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] matrix);

            /// <summary>Called from Short3Matrix.cs:1517.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwist_ApplyPlanar_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyPlanar(BufferHandle[] sources, int sourceFirstOffset, BufferHandle[] destinations, int destinationFirstOffset, Dimensions2 sourceFirstStride, float[,] matrix);

            /// <summary>Called from Short3Matrix.cs:1526.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwist_ApplyPlanarInPlace_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyPlanarInPlace(BufferHandle[] p0, int firstOffset, Dimensions2 firstStride, float[,] matrix);
        }

        public static partial class ColorTwists
        {
            /// <summary>Called from Tensor.cs:1988.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwists_Twist_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Twist(BufferHandle nativeHandle4, int offset, BufferHandle destinationNativeHandle, int destinationOffset, Dimensions2 stride, float[,] twist);

            /// <summary>Called from Tensor.cs:2015.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwists_TwistInPlace_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo TwistInPlace(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] twist);

            /// <summary>Called from Tensor.cs:1967.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwists_TwistPlanes_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo TwistPlanes(BufferHandle[] sources, int source0Offset, BufferHandle[] destinations, int destination0Offset, Dimensions2 source0Stride, float[,] twist);

            /// <summary>Called from Tensor.cs:1975.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiColorTwists_TwistPlanesInPlace_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo TwistPlanesInPlace(BufferHandle[] p0, int plane0Offset, Dimensions2 plane0Stride, float[,] twist);
        }

        public static partial class Combination
        {
            /// <summary>Called from Short3Matrix.cs:196.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiCombination_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:205.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiCombination_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class CompareOps
        {
            /// <summary>Called from Short3Matrix.cs:784.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiCompareOps_Compare_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compare(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle resultBaseHandle, int resultOffset, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from Short3Matrix.cs:790.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiCompareOps_CompareConstant_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompareConstant(BufferHandle baseHandle, int offset, short[] values, BufferHandle resultBaseHandle, int resultOffset, Dimensions2 stride, ComparisonOperation operation);
        }

        public static partial class Comparison
        {
            /// <summary>Called from DeviceArray.cs:1508.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiComparison_WithArray_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WithArray(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle resultBaseHandle, int resultOffset, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from DeviceArray.cs:1517.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiComparison_WithConstants_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WithConstants(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle resultBaseHandle, int resultOffset, Dimensions2 stride, ComparisonOperation operation);
        }

        public static partial class Comparisons
        {
            /// <summary>Called from Tensor.cs:1293.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiComparisons_Compare_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compare(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from Tensor.cs:1300.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiComparisons_CompareConstant_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompareConstant(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from Tensor.cs:1312.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiComparisons_CompareConstantNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompareConstantNoAlpha(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from Tensor.cs:1306.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiComparisons_CompareNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompareNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, ComparisonOperation operation);
        }

        public static partial class ComplexArrayTransform
        {
            /// <summary>Called from CuNative.cs:190.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexArrayTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:200.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexArrayTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:218.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexArrayTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:224.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexArrayTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class ComplexTransform
        {
            /// <summary>Called from CuNative.cs:169.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:180.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:206.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:212.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiComplexTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class ConstantAddition
        {
            /// <summary>Called from Tensor.cs:229.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantAddition_Add_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Add(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:238.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantAddition_Add_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Add(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:260.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantAddition_AddNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddNoAlpha(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:266.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantAddition_AddNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddNoAlpha(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from DeviceArray.cs:345.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantAddition_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:351.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantAddition_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class ConstantBorder
        {
            /// <summary>Called from DeviceArray.cs:1869.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantBorder_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, int top, int left, ushort[] value);
        }

        public static partial class ConstantBorders
        {
            /// <summary>Called from Tensor.cs:1559.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantBorders_Copy_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Copy(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, int top, int left, short[] value);

            /// <summary>Called from Tensor.cs:2265.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantBorders_CopyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, int top, int left, short[] value);
        }

        public static partial class ConstantCombination
        {
            /// <summary>Called from Short3Matrix.cs:214.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantCombination_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:223.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantCombination_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ConstantDivision
        {
            /// <summary>Called from Tensor.cs:428.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantDivision_Divide_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Divide(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:434.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantDivision_Divide_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Divide(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:467.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantDivision_DivideNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivideNoAlpha(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:473.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantDivision_DivideNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivideNoAlpha(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from DeviceArray.cs:468.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantDivision_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:474.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantDivision_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class ConstantFirst
        {
            /// <summary>Called from ComputeChain.cs:127.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFirst_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:133.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFirst_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:151.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFirst_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:157.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFirst_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantFourth
        {
            /// <summary>Called from ComputeChain.cs:271.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFourth_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:277.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFourth_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:295.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFourth_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:301.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantFourth_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantLeftShift
        {
            /// <summary>Called from DeviceArray.cs:197.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantLeftShift_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, uint[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:207.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantLeftShift_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(uint[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantMultiplication
        {
            /// <summary>Called from Tensor.cs:376.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantMultiplication_Multiply_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Multiply(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:382.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantMultiplication_Multiply_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Multiply(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:400.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantMultiplication_MultiplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MultiplyNoAlpha(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:406.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantMultiplication_MultiplyNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MultiplyNoAlpha(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ConstantOps
        {
            /// <summary>Called from Short3Matrix.cs:179.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantOps_Apply_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, uint[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:185.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantOps_Apply_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(uint[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantProduct
        {
            /// <summary>Called from DeviceArray.cs:410.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantProduct_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:416.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantProduct_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class ConstantReduction
        {
            /// <summary>Called from Short3Matrix.cs:265.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantReduction_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:271.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantReduction_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ConstantRightShift
        {
            /// <summary>Called from DeviceArray.cs:216.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantRightShift_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, uint[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:222.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantRightShift_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(uint[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantScaler
        {
            /// <summary>Called from Short3Matrix.cs:289.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantScaler_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:295.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantScaler_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ConstantSecond
        {
            /// <summary>Called from ComputeChain.cs:175.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSecond_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:181.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSecond_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:199.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSecond_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:205.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSecond_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantSubtraction
        {
            /// <summary>Called from DeviceArray.cs:380.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSubtraction_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:386.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSubtraction_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);

            /// <summary>Called from Tensor.cs:325.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSubtraction_Subtract_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Subtract(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:331.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSubtraction_Subtract_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Subtract(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:349.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSubtraction_SubtractNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubtractNoAlpha(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:355.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantSubtraction_SubtractNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubtractNoAlpha(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ConstantThird
        {
            /// <summary>Called from ComputeChain.cs:223.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantThird_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:229.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantThird_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:247.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantThird_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, ComplexFloat[] constants, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:253.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantThird_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(ComplexFloat[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantTransformation
        {
            /// <summary>Called from Short3Matrix.cs:241.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantTransformation_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, short[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:247.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiConstantTransformation_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class Conversion
        {
            /// <summary>Called from DeviceArray.cs:849.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToBufferView_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToBufferView(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:861.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToDataView_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToDataView(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:715.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToDoubleBuffer_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToDoubleBuffer(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:727.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToDoubleBufferNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToDoubleBufferNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:721.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToImage_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToImage(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:733.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToImageNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToImageNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:855.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToImageView_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToImageView(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:385.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToMaskArray_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToMaskArray(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:700.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToMatrix_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToMatrix(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:709.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToMatrixNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToMatrixNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:391.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiConversion_ToWindowArray_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToWindowArray(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);
        }

        public static partial class Convolution
        {
            /// <summary>Called from DeviceArray.cs:1967.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiConvolution_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelHandle, Dimensions2 kernelSize, Alignment anchor, int divisor);

            /// <summary>Called from DeviceArray.cs:2044.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiConvolution_RunFloat_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunFloat(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelHandle, Dimensions2 kernelSize, Alignment anchor);
        }

        public static partial class CopyOps
        {
            /// <summary>Called from Short3Matrix.cs:1000.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiCopyOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);
        }

        public static partial class Correlation
        {
            /// <summary>Called from DeviceArray.cs:2573.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiCorrelation_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2586.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiCorrelation_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);
        }

        public static partial class CubicLookupOps
        {
            /// <summary>Called from Short3Matrix.cs:964.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicLookupOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Short3Matrix.cs:982.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicLookupOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);
        }

        public static partial class CubicLookupTables
        {
            /// <summary>Called from Tensor.cs:1510.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicLookupTables_Apply_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:1531.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicLookupTables_Apply_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:2180.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicLookupTables_ApplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:2198.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicLookupTables_ApplyNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);
        }

        public static partial class CubicTableLookup
        {
            /// <summary>Called from DeviceArray.cs:1708.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicTableLookup_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] levelCounts);

            /// <summary>Called from DeviceArray.cs:1742.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiCubicTableLookup_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] levelCounts);
        }

        public static partial class Decomposition
        {
            /// <summary>Called from ComputeChain.cs:96.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Fill_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Fill(ComplexFloat[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:1831.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiSet_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Fill(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1061.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Fill_16s_C3R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Fill(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:102.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_FillAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FillAlternate(ComplexFloat[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1067.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_FillPart_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FillPart(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle maskBaseHandle, int maskOffset);

            /// <summary>Called from Short3Matrix.cs:1081.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_FillPart_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FillPart(short value, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:1840.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_FillSelected_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FillSelected(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle maskBaseHandle, int maskOffset);

            /// <summary>Called from DeviceArray.cs:1853.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_FillSelected_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FillSelected(ushort value, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from CuNative.cs:157.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(ComplexDouble[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from CuNative.cs:163.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(ComplexDouble[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:167.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Set_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Set(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:185.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Set_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Set(short value, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:200.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_Set_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Set(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle maskBasePointer, int maskOffset);

            /// <summary>Called from Tensor.cs:174.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_SetMasked_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SetMasked(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle maskBasePointer, int maskOffset);

            /// <summary>Called from Tensor.cs:192.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_SetNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SetNoAlpha(short[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:202.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_ctg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Set8u(byte[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:210.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_ctg_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Set8u(byte[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle maskTym, int maskPxa);

            /// <summary>Called from GPU.cs:168.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_ctg_16s_C2R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Set16sC2(short[] a, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:160.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_ctg_8s_C1R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Set8s(sbyte value, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:221.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_cth_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SetChannel8u(byte value, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:225.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_cth_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SetNoAlpha8u(byte[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:229.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiDecomposition_cth_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SetNoAlpha8u(byte[] values, BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle maskTym, int maskPxa);
        }

        public static partial class DifferenceNorm
        {
            /// <summary>Called from Short3Matrix.cs:1278.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_Inf_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inf(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Short3Matrix.cs:1267.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_InfBufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfBufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from DeviceArray.cs:2097.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_Infinity_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Infinity(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2084.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_InfinityScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfinityScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2125.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_L1_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from Short3Matrix.cs:1293.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_L1BufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1BufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from DeviceArray.cs:2112.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_L1ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1ScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2153.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_L2_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from Short3Matrix.cs:1319.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_L2BufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2BufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from DeviceArray.cs:2140.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_L2ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2ScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2399.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_MaskedInfinity_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedInfinity(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2386.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_MaskedInfinityScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedInfinityScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2424.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_MaskedL1_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL1(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2414.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_MaskedL1ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL1ScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2449.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_MaskedL2_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL2(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2439.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorm_MaskedL2ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL2ScratchSize(Dimensions2 stride, ref int size);
        }

        public static partial class DifferenceNorms
        {
            /// <summary>Called from Tensor.cs:1756.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_Infinity_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Infinity(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1768.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_Infinity_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Infinity(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2325.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_InfinityNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfinityNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2316.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_InfinityNoAlphaBufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfinityNoAlphaBufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1792.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L1_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1783.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L1BufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1BufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:2349.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L1NoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1NoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1816.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L2_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1807.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L2BufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2BufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:2340.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L2NoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2NoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:2373.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L2NoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2NoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2364.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDifferenceNorms_L2NoAlphaBufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2NoAlphaBufferSize(Dimensions2 stride, ref int size);
        }

        public static partial class Division
        {
            /// <summary>Called from DeviceArray.cs:452.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDivision_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:462.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDivision_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class DotProduct
        {
            /// <summary>Called from DeviceArray.cs:1616.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProduct_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1629.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProduct_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);
        }

        public static partial class DotProductOps
        {
            /// <summary>Called from Short3Matrix.cs:882.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProductOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:897.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProductOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class DotProducts
        {
            /// <summary>Called from Tensor.cs:1411.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProducts_DotProduct_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProduct(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1424.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProducts_DotProduct_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProduct(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1442.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProducts_DotProductNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProductNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1451.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiDotProducts_DotProductNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProductNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class DoubleArrayTransform
        {
            /// <summary>Called from CuNative.cs:290.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleArrayTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:296.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleArrayTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:314.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleArrayTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:320.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleArrayTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class DoubleTransform
        {
            /// <summary>Called from CuNative.cs:278.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:284.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:302.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:308.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiDoubleTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class EdgeBorders
        {
            /// <summary>Called from Tensor.cs:2663.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiEdgeBorders_Detect_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Detect(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, Flags2 border);

            /// <summary>Called from Tensor.cs:2675.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiEdgeBorders_DetectNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DetectNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, Flags2 border);
        }

        public static partial class ElementProduct
        {
            /// <summary>Called from DeviceArray.cs:395.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiElementProduct_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:404.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiElementProduct_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class Elementwise
        {
            /// <summary>Called from DenseMatrix.cs:101.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_Copy_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Copy(BufferHandle matrix, int leadingDimension, BufferHandle srcMatrix, int srcPitch, Dimensions2 strides);

            /// <summary>Called from DeviceArray.cs:137.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyChannel_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyChannel(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:178.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyChannelToChannel_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyChannelToChannel(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:92.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyChannelToPlane_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyChannelToPlane(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1087.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyElements_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyElements(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:160.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyFromPlanes_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyFromPlanes(BufferHandle[] p0, int channel0Offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride);

            /// <summary>Called from DeviceArray.cs:188.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyMasked_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyMasked(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle maskBaseHandle, int maskOffset);

            /// <summary>Called from Tensor.cs:123.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyMaskedNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyMaskedNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle maskBasePointer, int maskOffset);

            /// <summary>Called from Tensor.cs:138.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:123.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyToChannel_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyToChannel(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:149.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_CopyToPlanes_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyToPlanes(BufferHandle baseHandle, int offset, BufferHandle[] planes, int channel0Offset, Dimensions2 stride);

            /// <summary>Called from CuNative.cs:145.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, Dimensions2 stride);

            /// <summary>Called from CuNative.cs:151.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:160.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_Merge_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Merge(BufferHandle[] p0, int firstOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride);

            /// <summary>Called from Short3Matrix.cs:144.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_MergePlanes_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MergePlanes(BufferHandle[] p0, int firstOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride);

            /// <summary>Called from DeviceArray.cs:149.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_Split_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Split(BufferHandle baseHandle, int offset, BufferHandle[] planes, int firstOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:134.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_SplitPlanes_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SplitPlanes(BufferHandle baseHandle, int offset, BufferHandle[] planes, int firstOffset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:84.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_Transfer_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Transfer(BufferHandle baseHandle, int offset, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:90.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_TransferAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo TransferAlternate(BufferHandle baseHandle, int offset, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:151.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_ddq_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Copy8s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:182.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_ddr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyToPlanes8u(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:190.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_ddr_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyFromPlanes8u(BufferHandle[] p0, int plane0Pxa, BufferHandle destinationTym, int destinationPxa, Dimensions2 destinationPwv);

            /// <summary>Called from MatrixView.cs:144.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_dds_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyMasked8u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle operandTym, int operandPxa);

            /// <summary>Called from MatrixView.cs:148.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_ddt_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyMaskedNoAlpha8u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle operandTym, int operandPxa);

            /// <summary>Called from MatrixView.cs:152.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_ddw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Copy8u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:156.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_ddx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyNoAlpha8u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:136.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_dfa_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyChannelToChannel8u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:119.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiElementwise_dfk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyChannelToPlane8u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class Exponentiation
        {
            /// <summary>Called from DeviceArray.cs:546.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiExponentiation_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:552.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiExponentiation_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class ExtentOps
        {
            /// <summary>Called from Short3Matrix.cs:1853.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiExtentOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle p0, int p1, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 p4, SamplingMode mode);
        }

        public static partial class Factorization
        {
            /// <summary>Called from Tensor.cs:2604.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Compute_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2620.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Compute_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(Dimensions2 stride, ref int size);

            /// <summary>Called from CuNative.cs:476.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Execute_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, Dimensions2 stride, BufferHandle scalePointer, BufferHandle workspacePointer);

            /// <summary>Called from CuNative.cs:497.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Execute_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(Dimensions2 stride, ref int result);

            /// <summary>Called from DenseMatrix.cs:245.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Factor_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Factor(BufferHandle matrix, int leadingDimension, BufferHandle srcMatrix, int srcPitch, Dimensions2 strides, BufferHandle anglecPointer, BufferHandle deviceValuePointer);

            /// <summary>Called from DenseMatrix.cs:271.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_GetBufferSize_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 strides, ref int width);

            /// <summary>Called from ComputeChain.cs:399.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Reduce_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Reduce(BufferHandle baseHandle, int offset, BufferHandle operandPointer, int operandPitch, Dimensions2 stride, BufferHandle resultDevicePointer, BufferHandle bufferDevicePointer);

            /// <summary>Called from DeviceArray.cs:2800.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2817.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:907.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_djd_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo djd(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:927.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_djd_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo djd(Dimensions2 stride, ref int size);

            /// <summary>Called from GPU.cs:280.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_djq_16s_C2R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo djq(BufferHandle baseHandle, int offset, BufferHandle aTym, int aPxa, Dimensions2 stride, BufferHandle bLiz, BufferHandle workLiz);

            /// <summary>Called from GPU.cs:302.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_djq_16s_C2R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo djq(Dimensions2 stride, ref int wsize);

            /// <summary>Called from MatrixView.cs:3682.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_dkj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dkj(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3695.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFactorization_dkj_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dkj(Dimensions2 stride, ref int size);
        }

        public static partial class FixedFilters
        {
            /// <summary>Called from DeviceArray.cs:2925.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Advanced_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Advanced(float first, float second, ref int size);

            /// <summary>Called from DeviceArray.cs:2936.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Advanced_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Advanced(BufferHandle nativeHandle4, int offset, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, float first, float second, float third, float fourth, Flags2 border, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2945.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Advanced_16u_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Advanced(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelLength, BufferHandle kernelHandle);

            /// <summary>Called from Tensor.cs:1637.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Gauss_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Gauss(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from Tensor.cs:2081.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_GaussNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GaussNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from Tensor.cs:2858.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_GaussNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GaussNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2053.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Gaussian_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Gaussian(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from DeviceArray.cs:2059.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_HighPass_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HighPass(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from Tensor.cs:2864.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_HighPassBorderNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HighPassBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:2087.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_HighPassNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HighPassNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from DeviceArray.cs:2902.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_HighPassWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HighPassWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:1746.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Laplace_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Laplace(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from Tensor.cs:2846.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_LaplaceBorder_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LaplaceBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:2852.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_LaplaceBorderNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LaplaceBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:2141.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_LaplaceNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LaplaceNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from DeviceArray.cs:2065.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_LowPass_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LowPass(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from DeviceArray.cs:2908.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_LowPassWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LowPassWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:1710.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittHorizontal_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontal(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2786.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittHorizontal_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontal(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2834.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittHorizontal_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontal(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:2105.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittHorizontalNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontalNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2792.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittHorizontalNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontalNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2840.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittHorizontalNoAlpha_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontalNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:1716.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittVertical_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittVertical(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2798.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittVertical_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittVertical(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2111.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittVerticalNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittVerticalNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2804.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_PrewittVerticalNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittVerticalNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:1722.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_RobertsDown_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RobertsDown(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2117.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_RobertsDownNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RobertsDownNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:1728.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_RobertsUp_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RobertsUp(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2123.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_RobertsUpNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RobertsUpNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2810.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_ScharrHorizontal_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ScharrHorizontal(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2816.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_ScharrHorizontalNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ScharrHorizontalNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2822.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_ScharrVertical_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ScharrVertical(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2828.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_ScharrVerticalNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ScharrVerticalNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2074.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Sharpen_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sharpen(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2099.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SharpenNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SharpenNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:2914.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SharpenWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SharpenWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:1734.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SobelHorizontal_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelHorizontal(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2870.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SobelHorizontalBorder_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelHorizontalBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2876.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SobelHorizontalBorderNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelHorizontalBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Flags2 border);

            /// <summary>Called from Tensor.cs:2129.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SobelHorizontalNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelHorizontalNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:1740.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SobelVertical_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelVertical(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2093.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SobelVertical_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelVertical(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from Tensor.cs:2135.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_SobelVerticalNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelVerticalNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2887.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Unsharp_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Unsharp(float radius, float sigma, ref int size);

            /// <summary>Called from Tensor.cs:2905.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Unsharp_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Unsharp(BufferHandle nativeHandle4, int offset, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, float radius, float sigma, float weight, float threshold, Flags2 border, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2919.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_Unsharp_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Unsharp(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int kernelSize, BufferHandle kernelPointer);

            /// <summary>Called from Tensor.cs:2895.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_UnsharpNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo UnsharpNoAlpha(float radius, float sigma, ref int size);

            /// <summary>Called from Tensor.cs:2913.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_UnsharpNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo UnsharpNoAlpha(BufferHandle nativeHandle4, int offset, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, float radius, float sigma, float weight, float threshold, Flags2 border, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2933.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFixedFilters_UnsharpNoAlpha_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo UnsharpNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int kernelSize, BufferHandle kernelPointer);
        }

        public static partial class FlattenOps
        {
            /// <summary>Called from Short3Matrix.cs:1030.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiFlattenOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);
        }

        public static partial class FloatBorderConvolution
        {
            /// <summary>Called from DeviceArray.cs:2836.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiFloatBorderConvolution_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelHandle, Dimensions2 kernelSize, Alignment anchor, Flags2 border);
        }

        public static partial class GaussianBorderFilter
        {
            /// <summary>Called from DeviceArray.cs:2845.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGaussianBorderFilter_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2951.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGaussianBorderFilter_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelLength, BufferHandle kernelHandle, Flags2 border);
        }

        public static partial class GaussianBorders
        {
            /// <summary>Called from Tensor.cs:2684.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGaussianBorders_Gauss_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Gauss(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:2926.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGaussianBorders_Gauss_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Gauss(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int kernelSize, BufferHandle kernelPointer, Flags2 border);

            /// <summary>Called from Tensor.cs:2690.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGaussianBorders_GaussNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GaussNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, MaskSize maskSize, Flags2 border);

            /// <summary>Called from Tensor.cs:2939.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGaussianBorders_GaussNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GaussNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int kernelSize, BufferHandle kernelPointer, Flags2 border);
        }

        public static partial class Geometry
        {
            /// <summary>Called from DeviceArray.cs:585.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_Apply_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 p3, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 p6, double angle, double shiftX, double shiftY, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:595.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_Apply_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, Mask axis);

            /// <summary>Called from DeviceArray.cs:2563.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_Apply_16u_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, Mask axis);

            /// <summary>Called from DeviceArray.cs:3050.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_Apply_16u_C3R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle nativeHandle4, int offset, Dimensions2 extent, ArrayLayout2 p3, BufferHandle destinationNativeHandle, int destinationOffset, Dimensions2 destinationExtent, ArrayLayout2 p7, ExecutionOptions interpolation);

            /// <summary>Called from Tensor.cs:2253.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_ApplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, Mask axis);

            /// <summary>Called from Tensor.cs:2970.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_ApplyNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, ArrayLayout2 p3, BufferHandle destinationNativeHandle, int destinationOffset, Dimensions2 destinationExtent, ArrayLayout2 p7, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:3061.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_ApplyPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyPlanar(BufferHandle[] sources, int source0Offset, Dimensions2 source0Extent, ArrayLayout2 p3, BufferHandle[] destinations, int destination0Offset, Dimensions2 destination0Extent, ArrayLayout2 p7, ExecutionOptions interpolation);

            /// <summary>Called from Short3Matrix.cs:1454.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_ApplyTo_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyTo(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, Mask axis);

            /// <summary>Called from DeviceArray.cs:574.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_GetRotatedBounds_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetRotatedBounds(ArrayLayout2 p0, double[,] bounds, double angle, double shiftX, double shiftY);

            /// <summary>Called from DeviceArray.cs:563.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_GetRotatedQuad_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetRotatedQuad(ArrayLayout2 p0, double[,] quad, double angle, double shiftX, double shiftY);

            /// <summary>Called from Tensor.cs:1608.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_Mirror_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mirror(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, Mask axis);

            /// <summary>Called from Tensor.cs:2259.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_MirrorNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MirrorNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, Mask axis);

            /// <summary>Called from Tensor.cs:2981.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiGeometry_ResizePlanes_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizePlanes(BufferHandle[] sources, int source0Offset, Dimensions2 source0Extent, ArrayLayout2 p3, BufferHandle[] destinations, int destination0Offset, Dimensions2 destination0Extent, ArrayLayout2 p7, ExecutionOptions interpolation);
        }

        public static partial class Gradient
        {
            /// <summary>Called from DeviceArray.cs:2677.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGradient_Horizontal_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Horizontal(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelSize, int scale);

            /// <summary>Called from DeviceArray.cs:2872.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGradient_HorizontalWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HorizontalWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelSize, int scale, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2683.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGradient_Vertical_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Vertical(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelSize, int scale);

            /// <summary>Called from DeviceArray.cs:2878.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGradient_Vertical_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Vertical(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelSize, int scale, Flags2 border);
        }

        public static partial class GradientToGray
        {
            /// <summary>Called from DeviceArray.cs:2961.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiGradientToGray_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle p0, int p1, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 p4, NormType norm);
        }

        public static partial class GrayConversion
        {
            /// <summary>Called from DeviceArray.cs:1798.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiGrayConversion_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2002.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiGrayConversion_ToGray_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToGray(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, float[] coefficients);

            /// <summary>Called from Tensor.cs:2008.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiGrayConversion_ToGrayNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ToGrayNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, float[] coefficients);
        }

        public static partial class Histogram
        {
            /// <summary>Called from DeviceArray.cs:1540.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogram_EvenLevels_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo EvenLevels(int[] levels, int levelCount, int lower, int upper);

            /// <summary>Called from DeviceArray.cs:1578.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogram_RangeScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RangeScratchSize(Dimensions2 stride, int[] levelCounts, ref int size);

            /// <summary>Called from DeviceArray.cs:1528.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogramEvenGetBufferSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, int[] levelCounts, ref int size);

            /// <summary>Called from DeviceArray.cs:1554.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogramEven_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] handles, int[] levelCounts, int[] lower, int[] upper, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:1592.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogram_Run_16u_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] histogramHandles, BufferHandle[] levelHandles, int[] levelCounts, BufferHandle scratchHandle);
        }

        public static partial class HistogramOps
        {
            /// <summary>Called from Short3Matrix.cs:801.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogramOps_Compute_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(Dimensions2 stride, int[] levelCounts, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:825.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogramOps_Compute_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] pointers, int[] levelCounts, int[] lowerLevels, int[] upperLevels, BufferHandle bufferPointer);

            /// <summary>Called from Short3Matrix.cs:861.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogramOps_Compute_16s_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] histogramPointers, BufferHandle[] levelPointers, int[] levelCounts, BufferHandle bufferPointer);

            /// <summary>Called from Short3Matrix.cs:813.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogramOps_CreateLevels_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CreateLevels(int[] levels, int count, int lowerLevel, int upperLevel);

            /// <summary>Called from Short3Matrix.cs:846.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistogramOps_RangeBufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RangeBufferSize(Dimensions2 stride, int[] levelCounts, ref int bufferSize);
        }

        public static partial class Histograms
        {
            /// <summary>Called from Tensor.cs:550.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_Compute_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(Dimensions2 stride, int[] levelCounts, ref int size);

            /// <summary>Called from Tensor.cs:584.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_Compute_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] pointers, int[] levelCounts, int[] lowerLevels, int[] upperLevels, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:653.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_Compute_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] histogramPointers, BufferHandle[] levelPointers, int[] counts, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:558.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_ComputeNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ComputeNoAlpha(Dimensions2 stride, int[] levelCounts, ref int size);

            /// <summary>Called from Tensor.cs:611.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_ComputeNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ComputeNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] pointers, int[] levelCounts, int[] lowerLevels, int[] upperLevels, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:679.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_ComputeNoAlpha_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ComputeNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] histogramPointers, BufferHandle[] levelPointers, int[] counts, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:570.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_EvenLevels_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo EvenLevels(int[] levels, int levelCount, int lowerLevel, int upperLevel);

            /// <summary>Called from Tensor.cs:632.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_RangeBufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RangeBufferSize(Dimensions2 stride, int[] levelCounts, ref int size);

            /// <summary>Called from Tensor.cs:640.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiHistograms_RangeBufferSizeNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RangeBufferSizeNoAlpha(Dimensions2 stride, int[] levelCounts, ref int size);
        }

        public static partial class ImageAddition
        {
            /// <summary>Called from Tensor.cs:210.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageAddition_Add_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Add(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:220.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageAddition_Add_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Add(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:248.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageAddition_AddNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:254.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageAddition_AddNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddNoAlpha(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ImageDivision
        {
            /// <summary>Called from Tensor.cs:416.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageDivision_Divide_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Divide(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:422.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageDivision_Divide_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Divide(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:455.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageDivision_DivideNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivideNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:461.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageDivision_DivideNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivideNoAlpha(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ImageFirst
        {
            /// <summary>Called from ComputeChain.cs:112.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFirst_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:118.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFirst_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:139.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFirst_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:145.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFirst_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ImageFourth
        {
            /// <summary>Called from ComputeChain.cs:259.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFourth_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:265.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFourth_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:283.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFourth_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:289.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageFourth_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ImageMultiplication
        {
            /// <summary>Called from Tensor.cs:364.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageMultiplication_Multiply_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Multiply(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:370.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageMultiplication_Multiply_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Multiply(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:388.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageMultiplication_MultiplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MultiplyNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:394.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageMultiplication_MultiplyNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MultiplyNoAlpha(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ImageSecond
        {
            /// <summary>Called from ComputeChain.cs:163.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSecond_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:169.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSecond_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:187.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSecond_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:193.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSecond_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ImageSubtraction
        {
            /// <summary>Called from Tensor.cs:306.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSubtraction_Subtract_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Subtract(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:316.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSubtraction_Subtract_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Subtract(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:337.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSubtraction_SubtractNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubtractNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:343.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageSubtraction_SubtractNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubtractNoAlpha(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class ImageThird
        {
            /// <summary>Called from ComputeChain.cs:211.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageThird_Apply_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:217.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageThird_Apply_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:235.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageThird_ApplyAlternate_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, BufferHandle sourcePointer, int sourcePitch, BufferHandle destinationPointer, int destinationPitch, Dimensions2 stride);

            /// <summary>Called from ComputeChain.cs:241.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiImageThird_ApplyAlternate_32fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle sourcePointer, int sourcePitch, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class InPlaceArithmetic
        {
            /// <summary>Called from Short3Matrix.cs:1428.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiInPlaceArithmetic_AddFrom_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddFrom(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1437.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiInPlaceArithmetic_SubtractFrom_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubtractFrom(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class IndexMapping
        {
            /// <summary>Called from Short3Matrix.cs:1547.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiIndexMapping_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, BufferHandle bufferPointer);

            /// <summary>Called from Short3Matrix.cs:1569.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiIndexMapping_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, Dimensions2 maskSize, ref uint bufferSize);
        }

        public static partial class InfinityNorm
        {
            /// <summary>Called from DeviceArray.cs:1243.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorm_GetMaskedScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetMaskedScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1235.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorm_GetScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1255.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorm_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:1275.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorm_RunMasked_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunMasked(BufferHandle baseHandle, int offset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);
        }

        public static partial class InfinityNorms
        {
            /// <summary>Called from Tensor.cs:1138.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorms_BufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo BufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1150.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorms_Norm_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Norm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1166.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorms_Norm_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Norm(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1174.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiInfinityNorms_NormNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class KernelFilter
        {
            /// <summary>Called from Short3Matrix.cs:1130.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiKernelFilter_Filter_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, int divisor);

            /// <summary>Called from Short3Matrix.cs:1191.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiKernelFilter_FilterFloat_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterFloat(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor);
        }

        public static partial class KernelFilters
        {
            /// <summary>Called from Tensor.cs:1662.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiKernelFilters_Filter_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, int divisor);

            /// <summary>Called from Tensor.cs:1630.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiKernelFilters_FilterFloat_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterFloat(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor);

            /// <summary>Called from Tensor.cs:2075.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiKernelFilters_FilterFloatNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterFloatNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor);

            /// <summary>Called from Tensor.cs:2021.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiKernelFilters_FilterNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, Dimensions2 kernelSize, Alignment anchor, int divisor);
        }

        public static partial class L1Norm
        {
            /// <summary>Called from DeviceArray.cs:1300.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norm_GetMaskedScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetMaskedScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1292.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norm_GetScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1311.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norm_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:1331.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norm_RunMasked_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunMasked(BufferHandle baseHandle, int offset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);
        }

        public static partial class L1Norms
        {
            /// <summary>Called from Tensor.cs:1190.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norms_BufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo BufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1201.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norms_Norm_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Norm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1217.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norms_Norm_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Norm(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1225.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL1Norms_NormNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class L2Norm
        {
            /// <summary>Called from DeviceArray.cs:1356.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norm_GetMaskedScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetMaskedScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1348.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norm_GetScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1367.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norm_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:1387.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norm_RunMasked_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunMasked(BufferHandle baseHandle, int offset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);
        }

        public static partial class L2Norms
        {
            /// <summary>Called from Tensor.cs:1241.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norms_BufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo BufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1252.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norms_Norm_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Norm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1268.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norms_Norm_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Norm(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1276.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiL2Norms_NormNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class LinearLookupOps
        {
            /// <summary>Called from Short3Matrix.cs:952.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearLookupOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Short3Matrix.cs:973.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearLookupOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);
        }

        public static partial class LinearLookupTables
        {
            /// <summary>Called from Tensor.cs:1498.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearLookupTables_Apply_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:1522.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearLookupTables_Apply_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:2171.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearLookupTables_ApplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:2189.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearLookupTables_ApplyNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);
        }

        public static partial class LinearTableLookup
        {
            /// <summary>Called from DeviceArray.cs:1696.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearTableLookup_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] levelCounts);

            /// <summary>Called from DeviceArray.cs:1730.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLinearTableLookup_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] levelCounts);
        }

        public static partial class LookupOps
        {
            /// <summary>Called from Short3Matrix.cs:939.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLookupOps_Apply_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] values, BufferHandle[] levels, int[] levelCounts);

            /// <summary>Called from Short3Matrix.cs:994.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLookupOps_ApplyInPlace_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyInPlace(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);
        }

        public static partial class LookupTables
        {
            /// <summary>Called from Tensor.cs:1485.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLookupTables_Apply_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:1543.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLookupTables_ApplyInPlace_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyInPlace(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:2235.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLookupTables_ApplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);

            /// <summary>Called from Tensor.cs:2207.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiLookupTables_ApplyNoAlphaInPlace_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlphaInPlace(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valuePointers, BufferHandle[] levelPointers, int[] levelCounts);
        }

        public static partial class MaskBorderFilters
        {
            /// <summary>Called from Tensor.cs:2949.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMaskBorderFilters_Filter_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, float[] values, Flags2 border);

            /// <summary>Called from Tensor.cs:2955.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMaskBorderFilters_FilterNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, float[] values, Flags2 border);
        }

        public static partial class Masking
        {
            /// <summary>Called from Short3Matrix.cs:1480.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMasking_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Transform transform);
        }

        public static partial class MaxIndexOps
        {
            /// <summary>Called from Short3Matrix.cs:521.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaxIndexOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:529.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaxIndexOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle maximumPointer, BufferHandle xPointer, BufferHandle yPointer);
        }

        public static partial class MaxOps
        {
            /// <summary>Called from Short3Matrix.cs:495.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaxOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:503.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaxOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle maximumPointer);
        }

        public static partial class Maximum
        {
            /// <summary>Called from DeviceArray.cs:970.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximum_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:981.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximum_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle scratchHandle, BufferHandle resultHandle);
        }

        public static partial class MaximumIndex
        {
            /// <summary>Called from DeviceArray.cs:998.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximumIndex_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1009.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximumIndex_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle scratchHandle, BufferHandle resultHandle, BufferHandle indexXHandle, BufferHandle indexYHandle);
        }

        public static partial class MaximumIndices
        {
            /// <summary>Called from Tensor.cs:984.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximumIndices_MaxIndex_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndex(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:995.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximumIndices_MaxIndex_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndex(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle valuesPointer, BufferHandle indicesXPointer, BufferHandle indicesYPointer);

            /// <summary>Called from Tensor.cs:1011.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximumIndices_MaxIndexNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndexNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1019.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximumIndices_MaxIndexNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndexNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle valuesPointer, BufferHandle indicesXPointer, BufferHandle indicesYPointer);
        }

        public static partial class Maximums
        {
            /// <summary>Called from Tensor.cs:933.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximums_Max_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Max(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:944.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximums_Max_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Max(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);

            /// <summary>Called from Tensor.cs:960.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximums_MaxNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:968.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMaximums_MaxNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);
        }

        public static partial class Mean
        {
            /// <summary>Called from DeviceArray.cs:1127.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMean_GetMaskedScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetMaskedScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1119.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeanGetBufferHostSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1138.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMean_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle scratchHandle, BufferHandle resultHandle);

            /// <summary>Called from DeviceArray.cs:1159.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMean_RunMasked_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunMasked(BufferHandle baseHandle, int offset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle scratchHandle, BufferHandle resultHandle);
        }

        public static partial class MeanOps
        {
            /// <summary>Called from Short3Matrix.cs:577.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeanOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:585.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeanOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);
        }

        public static partial class MeanStandardDeviation
        {
            /// <summary>Called from DeviceArray.cs:1187.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeanStandardDeviation_GetMaskedScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetMaskedScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1179.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeanStandardDeviation_GetScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1198.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeanStandardDeviation_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int channel, BufferHandle scratchHandle, BufferHandle meanHandle, BufferHandle deviationHandle);

            /// <summary>Called from DeviceArray.cs:1218.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeanStandardDeviation_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle scratchHandle, BufferHandle meanHandle, BufferHandle deviationHandle);
        }

        public static partial class Means
        {
            /// <summary>Called from Tensor.cs:1087.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeans_Mean_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mean(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1098.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeans_Mean_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mean(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);

            /// <summary>Called from Tensor.cs:1114.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeans_MeanNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1122.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMeans_MeanNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);
        }

        public static partial class MedianFilter
        {
            /// <summary>Called from DeviceArray.cs:2693.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMedianFilter_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2714.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMedianFilter_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, Dimensions2 maskSize, ref uint size);
        }

        public static partial class MedianFilters
        {
            /// <summary>Called from Tensor.cs:2475.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMedianFilters_Median_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Median(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2497.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMedianFilters_Median_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Median(Dimensions2 stride, Dimensions2 maskSize, ref uint size);

            /// <summary>Called from Tensor.cs:2505.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMedianFilters_MedianNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MedianNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2521.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMedianFilters_MedianNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MedianNoAlpha(Dimensions2 stride, Dimensions2 maskSize, ref uint size);
        }

        public static partial class MinIndexOps
        {
            /// <summary>Called from Short3Matrix.cs:466.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinIndexOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:477.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinIndexOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle minimumPointer, BufferHandle xPointer, BufferHandle yPointer);
        }

        public static partial class MinMaxOps
        {
            /// <summary>Called from Short3Matrix.cs:547.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinMaxOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:559.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinMaxOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle minimumPointer, BufferHandle maximumPointer, BufferHandle bufferPointer);
        }

        public static partial class MinMaxValues
        {
            /// <summary>Called from Tensor.cs:1035.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinMaxValues_MinMax_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMax(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1047.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinMaxValues_MinMax_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMax(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle minimumsPointer, BufferHandle maximumsPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1063.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinMaxValues_MinMaxNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMaxNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1071.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinMaxValues_MinMaxNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMaxNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle minimumsPointer, BufferHandle maximumsPointer, BufferHandle bufferPointer);
        }

        public static partial class MinOps
        {
            /// <summary>Called from Short3Matrix.cs:436.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:448.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle minimumPointer);
        }

        public static partial class Minimum
        {
            /// <summary>Called from DeviceArray.cs:908.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimum_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:919.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimum_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle scratchHandle, BufferHandle resultHandle);
        }

        public static partial class MinimumIndex
        {
            /// <summary>Called from DeviceArray.cs:939.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumIndex_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:950.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumIndex_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle scratchHandle, BufferHandle resultHandle, BufferHandle indexXHandle, BufferHandle indexYHandle);
        }

        public static partial class MinimumIndices
        {
            /// <summary>Called from Tensor.cs:881.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumIndices_MinIndex_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndex(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:893.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumIndices_MinIndex_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndex(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle valuesPointer, BufferHandle indicesXPointer, BufferHandle indicesYPointer);

            /// <summary>Called from Tensor.cs:909.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumIndices_MinIndexNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndexNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:917.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumIndices_MinIndexNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndexNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle valuesPointer, BufferHandle indicesXPointer, BufferHandle indicesYPointer);
        }

        public static partial class MinimumMaximum
        {
            /// <summary>Called from DeviceArray.cs:1026.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumMaximum_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1038.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumMaximum_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle minimumHandle, BufferHandle maximumHandle, BufferHandle scratchHandle);
        }

        public static partial class MinimumMaximumIndex
        {
            /// <summary>Called from DeviceArray.cs:1067.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumMaximumIndex_GetMaskedScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetMaskedScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1059.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumMaximumIndex_GetScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:1079.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumMaximumIndex_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int channel, BufferHandle minimumHandle, BufferHandle maximumHandle, BufferHandle minimumIndexHandle, BufferHandle maximumIndexHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:1099.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimumMaximumIndex_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle minimumHandle, BufferHandle maximumHandle, BufferHandle minimumIndexHandle, BufferHandle maximumIndexHandle, BufferHandle scratchHandle);
        }

        public static partial class Minimums
        {
            /// <summary>Called from Tensor.cs:830.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimums_Min_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Min(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:841.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimums_Min_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Min(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);

            /// <summary>Called from Tensor.cs:857.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimums_MinNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:865.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiMinimums_MinNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);
        }

        public static partial class Morphology
        {
            /// <summary>Called from DeviceArray.cs:1906.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMorphology_Dilate_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Dilate(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle maskHandle, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from DeviceArray.cs:1924.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMorphology_Dilate3x3_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Dilate3x3(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:1915.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMorphology_Erode_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Erode(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle maskHandle, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from DeviceArray.cs:1930.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiMorphology_Erode3x3_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Erode3x3(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);
        }

        public static partial class Multiplication
        {
            /// <summary>Called from Tensor.cs:2532.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Compute_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2548.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Compute_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(Dimensions2 stride, ref int size);

            /// <summary>Called from CuNative.cs:378.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Execute_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, Dimensions2 stride, BufferHandle scalePointer, BufferHandle workspacePointer);

            /// <summary>Called from CuNative.cs:405.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Execute_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(Dimensions2 stride, ref int result);

            /// <summary>Called from DenseMatrix.cs:154.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_GetBufferSize_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 strides, ref int typeSize);

            /// <summary>Called from DenseMatrix.cs:122.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Multiply_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Multiply(BufferHandle matrix, int leadingDimension, BufferHandle srcMatrix, int srcPitch, Dimensions2 strides, BufferHandle anglecPointer, BufferHandle deviceValuePointer);

            /// <summary>Called from ComputeChain.cs:313.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Reduce_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Reduce(BufferHandle baseHandle, int offset, BufferHandle operandPointer, int operandPitch, Dimensions2 stride, BufferHandle resultDevicePointer, BufferHandle bufferDevicePointer);

            /// <summary>Called from DeviceArray.cs:2725.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2742.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:823.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_cft_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cft(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:843.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_cft_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cft(Dimensions2 stride, ref int size);

            /// <summary>Called from GPU.cs:185.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_cgg_16s_C2R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cgg(BufferHandle baseHandle, int offset, BufferHandle aTym, int aPxa, Dimensions2 stride, BufferHandle bLiz, BufferHandle workLiz);

            /// <summary>Called from GPU.cs:212.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_cgg_16s_C2R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cgg(Dimensions2 stride, ref int wsize);

            /// <summary>Called from MatrixView.cs:3625.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_cgz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cgz(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3638.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiMultiplication_cgz_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cgz(Dimensions2 stride, ref int size);
        }

        public static partial class NaturalLogarithm
        {
            /// <summary>Called from DeviceArray.cs:531.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiNaturalLogarithm_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:537.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiNaturalLogarithm_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class NormInfOps
        {
            /// <summary>Called from Short3Matrix.cs:603.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiNormInfOps_GetBufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:614.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiNormInfOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class NormL1Ops
        {
            /// <summary>Called from Short3Matrix.cs:632.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiNormL1Ops_GetBufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:640.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiNormL1Ops_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class NormL2Ops
        {
            /// <summary>Called from Short3Matrix.cs:658.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiNormL2Ops_GetBufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:666.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiNormL2Ops_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);
        }

        public static partial class OffsetMapping
        {
            /// <summary>Called from Short3Matrix.cs:1698.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiOffsetMapping_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, Flags2 flags);
        }

        public static partial class PadOps
        {
            /// <summary>Called from Short3Matrix.cs:340.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPadOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int amount);

            /// <summary>Called from Short3Matrix.cs:346.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPadOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int amount);
        }

        public static partial class PairwiseExtremes
        {
            /// <summary>Called from Tensor.cs:1587.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiPairwiseExtremes_MaxEvery_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxEvery(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2241.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiPairwiseExtremes_MaxEveryNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxEveryNoAlpha(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:1594.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiPairwiseExtremes_MinEvery_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinEvery(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:2247.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiPairwiseExtremes_MinEveryNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinEveryNoAlpha(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class Palette
        {
            /// <summary>Called from DeviceArray.cs:1718.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPalette_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] tableHandles, int bitSize);

            /// <summary>Called from DeviceArray.cs:1683.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPalette_RunWithAlpha_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunWithAlpha(BufferHandle baseHandle, int offset, int alpha, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] tables, int bitSize);
        }

        public static partial class PerspectiveWarp
        {
            /// <summary>Called from DeviceArray.cs:741.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_Compute_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(ArrayLayout2 layout, double[,] bounds, double[,] coefficients);

            /// <summary>Called from DeviceArray.cs:812.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_Compute_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle[] sources, Dimensions2 source0Extent, int source0Offset, ArrayLayout2 sourceLayout, double[,] sourceQuad, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double[,] destinationQuad, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:729.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_GetQuad_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetQuad(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from DeviceArray.cs:717.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_GetTransform_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetTransform(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from DeviceArray.cs:753.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_Warp_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Warp(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 layout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:764.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_WarpBack_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpBack(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 layout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:800.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_WarpBackPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpBackPlanar(BufferHandle[] sources, Dimensions2 source0Extent, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:788.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_WarpPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPlanar(BufferHandle[] sources, Dimensions2 source0Extent, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:775.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiPerspectiveWarp_WarpQuad_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpQuad(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 layout, double[,] sourceQuad, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double[,] destinationQuad, ExecutionOptions interpolation);
        }

        public static partial class PolicyOps
        {
            /// <summary>Called from Short3Matrix.cs:1886.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPolicyOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, Alignment[] points, int pointsLength, BufferHandle resultsPointer, Dimensions2 stride, Policy policy, BufferHandle bufferPointer, Flags2 flags);
        }

        public static partial class PresetFilters
        {
            /// <summary>Called from Short3Matrix.cs:1816.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_Custom_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Custom(float first, float second, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:1828.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_Custom_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Custom(BufferHandle nativeHandle4, int offset, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, float first, float second, float third, float fourth, Flags2 flags, BufferHandle bufferPointer);

            /// <summary>Called from Short3Matrix.cs:1834.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_Custom_16s_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Custom(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int kernelSize, BufferHandle kernelPointer);

            /// <summary>Called from Short3Matrix.cs:1251.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_Detail_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Detail(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1806.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_DetailBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DetailBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1197.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_Gauss_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Gauss(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, KernelSize size);

            /// <summary>Called from Short3Matrix.cs:1203.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_HighPass_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HighPass(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, KernelSize size);

            /// <summary>Called from Short3Matrix.cs:1794.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_HighPassBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HighPassBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, KernelSize size, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1257.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_Laplace_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Laplace(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, KernelSize size);

            /// <summary>Called from Short3Matrix.cs:1209.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_LowPass_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LowPass(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, KernelSize size);

            /// <summary>Called from Short3Matrix.cs:1800.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_LowPassBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LowPassBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, KernelSize size, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1221.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_PrewittHorizontal_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontal(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1764.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_PrewittHorizontal_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontal(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1788.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_PrewittHorizontal_16s_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittHorizontal(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, KernelSize size, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1227.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_PrewittVertical_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittVertical(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1770.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_PrewittVertical_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PrewittVertical(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1215.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_RobertsDown_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RobertsDown(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1233.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_RobertsUp_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RobertsUp(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1239.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_SobelHorizontal_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelHorizontal(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1776.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_SobelHorizontalBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelHorizontalBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1245.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_SobelVertical_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelVertical(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:1782.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPresetFilters_SobelVerticalBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SobelVerticalBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Flags2 flags);
        }

        public static partial class PrewittGradient
        {
            /// <summary>Called from DeviceArray.cs:3019.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiPrewittGradient_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle gradientXBaseHandle, int gradientXOffset, BufferHandle gradientYBaseHandle, int gradientYOffset, BufferHandle magnitudeBaseHandle, int magnitudeOffset, BufferHandle angleBaseHandle, int angleOffset, Dimensions2 stride, MaskSize maskSize, NormType norm, Flags2 border);
        }

        public static partial class Pyramid
        {
            /// <summary>Called from DeviceArray.cs:2991.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPyramid_Down_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Down(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, float rate, int filterTaps, BufferHandle kernelHandle, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2970.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPyramid_GetLayerSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetLayerSize(int strideWidth, int strideHeight, ref Dimensions2 size, float rate);

            /// <summary>Called from DeviceArray.cs:2982.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPyramid_GetLayerSize_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetLayerSize(int strideWidth, int strideHeight, ref Dimensions2 lower, ref Dimensions2 upper, float rate);

            /// <summary>Called from DeviceArray.cs:3000.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiPyramid_Up_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Up(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, float rate, int filterTaps, BufferHandle kernelHandle, Flags2 border);
        }

        public static partial class Quality
        {
            /// <summary>Called from DeviceArray.cs:2266.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_MeanSquaredError_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanSquaredError(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultNativeHandle, int resultOffset, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2340.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_MeanSquaredError_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanSquaredError(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultBaseHandle, int resultOffset);

            /// <summary>Called from DeviceArray.cs:2252.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_MeanSquaredErrorScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanSquaredErrorScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2361.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_MultiScaleStructuralSimilarity_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MultiScaleStructuralSimilarity(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultBaseHandle, int resultOffset);

            /// <summary>Called from DeviceArray.cs:2294.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_PeakSignalToNoise_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PeakSignalToNoise(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultNativeHandle, int resultOffset, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2346.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_PeakSignalToNoise_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PeakSignalToNoise(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultBaseHandle, int resultOffset);

            /// <summary>Called from DeviceArray.cs:2281.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_PeakSignalToNoiseScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo PeakSignalToNoiseScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2376.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_QualityIndex_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo QualityIndex(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultBaseHandle, int resultOffset);

            /// <summary>Called from DeviceArray.cs:2322.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_StructuralSimilarity_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo StructuralSimilarity(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultNativeHandle, int resultOffset, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2352.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_StructuralSimilarity_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo StructuralSimilarity(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultBaseHandle, int resultOffset);

            /// <summary>Called from DeviceArray.cs:2309.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_StructuralSimilarityScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo StructuralSimilarityScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2367.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiQuality_WeightedMultiScaleStructuralSimilarity_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WeightedMultiScaleStructuralSimilarity(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 otherStride, BufferHandle resultBaseHandle, int resultOffset);
        }

        public static partial class RangeMapping
        {
            /// <summary>Called from Short3Matrix.cs:1121.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRangeMapping_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, float first, float second);
        }

        public static partial class RankFilter
        {
            /// <summary>Called from DeviceArray.cs:2010.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilter_Maximum_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Maximum(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from DeviceArray.cs:2890.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilter_Maximum_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Maximum(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2019.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilter_Minimum_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Minimum(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from Short3Matrix.cs:1758.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilter_MinimumBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinimumBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 flags);

            /// <summary>Called from DeviceArray.cs:2896.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilter_MinimumWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinimumWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);
        }

        public static partial class RankFilters
        {
            /// <summary>Called from Tensor.cs:1697.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_Max_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Max(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from Tensor.cs:2762.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_Max_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Max(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2051.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_MaxNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from Tensor.cs:2774.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_MaxNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:1704.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_Min_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Min(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);

            /// <summary>Called from Tensor.cs:2768.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_MinBorder_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2780.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_MinBorderNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2057.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiRankFilters_MinNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor);
        }

        public static partial class RealArrayTransform
        {
            /// <summary>Called from CuNative.cs:242.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealArrayTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:248.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealArrayTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:266.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealArrayTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:272.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealArrayTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class RealTransform
        {
            /// <summary>Called from CuNative.cs:230.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:236.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:254.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:260.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRealTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class Reduction
        {
            /// <summary>Called from Short3Matrix.cs:253.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReduction_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:259.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReduction_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class RegionCombine
        {
            /// <summary>Called from Short3Matrix.cs:1864.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRegionCombine_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle firstBaseHandle, int firstOffset, BufferHandle secondBaseHandle, int secondOffset, BufferHandle thirdBaseHandle, int thirdOffset, BufferHandle fourthBaseHandle, int fourthOffset, Dimensions2 stride, KernelSize size, SamplingMode mode, Flags2 flags);
        }

        public static partial class RegionMerge
        {
            /// <summary>Called from Short3Matrix.cs:1870.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRegionMerge_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle firstBaseHandle, int firstOffset, BufferHandle secondBaseHandle, int secondOffset, BufferHandle thirdBaseHandle, int thirdOffset, BufferHandle fourthBaseHandle, int fourthOffset, Dimensions2 stride, KernelSize size, SamplingMode mode, Flags2 flags);
        }

        public static partial class RegionOps
        {
            /// <summary>Called from Short3Matrix.cs:1858.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRegionOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle firstBaseHandle, int firstOffset, BufferHandle secondBaseHandle, int secondOffset, BufferHandle thirdBaseHandle, int thirdOffset, BufferHandle fourthBaseHandle, int fourthOffset, Dimensions2 stride, KernelSize size, SamplingMode mode, Flags2 flags);
        }

        public static partial class RelativeNorm
        {
            /// <summary>Called from Short3Matrix.cs:1359.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_Inf_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inf(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Short3Matrix.cs:1348.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_InfBufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfBufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from DeviceArray.cs:2181.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_Infinity_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Infinity(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2168.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_InfinityScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfinityScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2209.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_L1_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from Short3Matrix.cs:1374.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_L1BufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1BufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from DeviceArray.cs:2196.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_L1ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1ScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2237.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_L2_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from Short3Matrix.cs:1400.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_L2BufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2BufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from DeviceArray.cs:2224.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_L2ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2ScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2477.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_MaskedInfinity_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedInfinity(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2467.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_MaskedInfinityScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedInfinityScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2502.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_MaskedL1_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL1(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2492.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_MaskedL1ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL1ScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:2527.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_MaskedL2_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL2(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle maskBaseHandle, int maskOffset, Dimensions2 stride, int channel, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2517.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorm_MaskedL2ScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaskedL2ScratchSize(Dimensions2 stride, ref int size);
        }

        public static partial class RelativeNorms
        {
            /// <summary>Called from Tensor.cs:1834.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_Infinity_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Infinity(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1846.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_Infinity_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Infinity(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2397.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_InfinityNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfinityNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2388.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_InfinityNoAlphaBufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo InfinityNoAlphaBufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:1870.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L1_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1861.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L1BufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1BufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:2421.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L1NoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L1NoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1894.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L2_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:1885.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L2BufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2BufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:2412.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L2NoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2NoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:2445.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L2NoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2NoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2436.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiRelativeNorms_L2NoAlphaBufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo L2NoAlphaBufferSize(Dimensions2 stride, ref int size);
        }

        public static partial class Remapping
        {
            /// <summary>Called from Tensor.cs:1922.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiRemapping_Remap_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Remap(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 sourceLayout, BufferHandle mapXBasePointer, int mapXOffset, BufferHandle mapYBasePointer, int mapYOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, ExecutionOptions interpolation);

            /// <summary>Called from Tensor.cs:2155.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiRemapping_RemapNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RemapNoAlpha(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 sourceLayout, BufferHandle mapXBasePointer, int mapXOffset, BufferHandle mapYBasePointer, int mapYOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, ExecutionOptions interpolation);

            /// <summary>Called from Short3Matrix.cs:1506.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiRemapping_RemapPlanar_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RemapPlanar(BufferHandle[] sources, Dimensions2 sourceFirstStride, int sourceFirstOffset, ArrayLayout2 sourceLayout, BufferHandle xMapBaseHandle, int xMapOffset, BufferHandle yMapBaseHandle, int yMapOffset, BufferHandle[] destinations, int destinationFirstOffset, Dimensions2 destinationFirstStride, ExecutionOptions options);

            /// <summary>Called from Tensor.cs:2308.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiRemapping_RemapPlanes_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RemapPlanes(BufferHandle[] sources, Dimensions2 source0Stride, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle mapXBasePointer, int mapXOffset, BufferHandle mapYBasePointer, int mapYOffset, BufferHandle[] destinations, int destination0Offset, Dimensions2 destination0Stride, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:2616.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiRemapping_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 layout, BufferHandle mapXBaseHandle, int mapXOffset, BufferHandle mapYBaseHandle, int mapYOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:2650.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiRemapping_RunPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunPlanar(BufferHandle[] sources, Dimensions2 source0Stride, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle mapXBaseHandle, int mapXOffset, BufferHandle mapYBaseHandle, int mapYOffset, BufferHandle[] destinations, int destination0Offset, Dimensions2 destination0Stride, ExecutionOptions interpolation);
        }

        public static partial class ReorderOps
        {
            /// <summary>Called from Short3Matrix.cs:1009.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReorderOps_Reorder_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Reorder(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int[] order);

            /// <summary>Called from Short3Matrix.cs:1018.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReorderOps_ReorderFill_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ReorderFill(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int[] order, short fillValue);

            /// <summary>Called from Short3Matrix.cs:1024.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReorderOps_ReorderInPlace_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ReorderInPlace(BufferHandle baseHandle, int offset, Dimensions2 stride, int[] order);
        }

        public static partial class ReplicateBorder
        {
            /// <summary>Called from DeviceArray.cs:1878.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReplicateBorder_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, int top, int left);
        }

        public static partial class ReplicatedBorders
        {
            /// <summary>Called from Tensor.cs:1566.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReplicatedBorders_Copy_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Copy(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, int top, int left);

            /// <summary>Called from Tensor.cs:2271.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiReplicatedBorders_CopyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, int top, int left);
        }

        public static partial class Resampling
        {
            /// <summary>Called from Short3Matrix.cs:1465.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiResampling_Resize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Resize(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 sourceLayout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double xFactor, double yFactor, double xShift, double yShift, ExecutionOptions options);

            /// <summary>Called from Short3Matrix.cs:1494.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiResampling_ResizePlanar_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizePlanar(BufferHandle[] sources, Dimensions2 sourceFirstStride, int sourceFirstOffset, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int destinationFirstOffset, ArrayLayout2 destinationLayout, double xFactor, double yFactor, double xShift, double yShift, ExecutionOptions options);
        }

        public static partial class RoundedDivision
        {
            /// <summary>Called from Tensor.cs:443.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRoundedDivision_Divide_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Divide(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Coefficient rounding, int scaleFactor);

            /// <summary>Called from Tensor.cs:449.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRoundedDivision_Divide_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Divide(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, Coefficient rounding, int scaleFactor);

            /// <summary>Called from Tensor.cs:479.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRoundedDivision_DivideNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivideNoAlpha(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Coefficient rounding, int scaleFactor);

            /// <summary>Called from Tensor.cs:485.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRoundedDivision_DivideNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivideNoAlpha(BufferHandle sourceBasePointer, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, Coefficient rounding, int scaleFactor);

            /// <summary>Called from DeviceArray.cs:483.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRoundedDivision_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Coefficient rounding, int scale);

            /// <summary>Called from DeviceArray.cs:492.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiRoundedDivision_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, Coefficient rounding, int scale);
        }

        public static partial class ScaledProduct
        {
            /// <summary>Called from DeviceArray.cs:425.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaledProduct_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:431.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaledProduct_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ScaledProductConstant
        {
            /// <summary>Called from DeviceArray.cs:437.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaledProductConstant_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, ushort[] values, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from DeviceArray.cs:443.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaledProductConstant_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(ushort[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ScaledResize
        {
            /// <summary>Called from DeviceArray.cs:2606.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiScaledResize_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 layout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation);

            /// <summary>Called from DeviceArray.cs:2639.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiScaledResize_RunPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunPlanar(BufferHandle[] sources, Dimensions2 source0Stride, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation);
        }

        public static partial class ScaledResizing
        {
            /// <summary>Called from Tensor.cs:1913.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiScaledResizing_Resize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Resize(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 sourceLayout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation);

            /// <summary>Called from Tensor.cs:2148.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiScaledResizing_ResizeNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizeNoAlpha(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 sourceLayout, BufferHandle destinationNativeHandle, int destinationOffset, ArrayLayout2 destinationLayout, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation);

            /// <summary>Called from Tensor.cs:2297.</summary>
            [DllImport("nppig64_100.dll", EntryPoint = "nppiScaledResizing_ResizePlanes_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizePlanes(BufferHandle[] sources, Dimensions2 source0Stride, int source0Offset, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int destination0Offset, ArrayLayout2 destinationLayout, double factorX, double factorY, double shiftX, double shiftY, ExecutionOptions interpolation);
        }

        public static partial class Scaler
        {
            /// <summary>Called from Short3Matrix.cs:277.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaler_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:283.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaler_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class Scaling
        {
            /// <summary>Called from Tensor.cs:2580.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Compute_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(BufferHandle baseHandle, int offset, BufferHandle otherBasePointer, int otherOffset, Dimensions2 stride, BufferHandle resultPointer, BufferHandle bufferPointer);

            /// <summary>Called from Tensor.cs:2596.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Compute_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compute(Dimensions2 stride, ref int size);

            /// <summary>Called from CuNative.cs:445.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Execute_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, Dimensions2 stride, BufferHandle scalePointer, BufferHandle workspacePointer);

            /// <summary>Called from CuNative.cs:466.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Execute_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Execute(Dimensions2 stride, ref int result);

            /// <summary>Called from DenseMatrix.cs:232.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_GetBufferSize_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 strides, ref int width);

            /// <summary>Called from ComputeChain.cs:373.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Reduce_32fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Reduce(BufferHandle baseHandle, int offset, BufferHandle operandPointer, int operandPitch, Dimensions2 stride, BufferHandle resultDevicePointer, BufferHandle bufferDevicePointer);

            /// <summary>Called from DeviceArray.cs:2775.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, Dimensions2 stride, BufferHandle resultHandle, BufferHandle scratchHandle);

            /// <summary>Called from DeviceArray.cs:2792.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(Dimensions2 stride, ref int size);

            /// <summary>Called from DenseMatrix.cs:206.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_Scale_32sc_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale(BufferHandle matrix, int leadingDimension, BufferHandle srcMatrix, int srcPitch, Dimensions2 strides, BufferHandle anglecPointer, BufferHandle deviceValuePointer);

            /// <summary>Called from Descriptor.cs:877.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_eqn_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eqn(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:897.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_eqn_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eqn(Dimensions2 stride, ref int size);

            /// <summary>Called from GPU.cs:250.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_era_16s_C2R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo era(BufferHandle baseHandle, int offset, BufferHandle aTym, int aPxa, Dimensions2 stride, BufferHandle bLiz, BufferHandle workLiz);

            /// <summary>Called from GPU.cs:272.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_era_16s_C2R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo era(Dimensions2 stride, ref int wsize);

            /// <summary>Called from MatrixView.cs:3663.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_ert_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ert(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3676.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiScaling_ert_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ert(Dimensions2 stride, ref int size);
        }

        public static partial class ScharrGradient
        {
            /// <summary>Called from DeviceArray.cs:3025.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiScharrGradient_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle gradientXBaseHandle, int gradientXOffset, BufferHandle gradientYBaseHandle, int gradientYOffset, BufferHandle magnitudeBaseHandle, int magnitudeOffset, BufferHandle angleBaseHandle, int angleOffset, Dimensions2 stride, MaskSize maskSize, NormType norm, Flags2 border);
        }

        public static partial class SeedFill
        {
            /// <summary>Called from DeviceArray.cs:3041.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSeedFill_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, Alignment[] seeds, int seedsLength, BufferHandle labelsHandle, Dimensions2 stride, SegmentationMode mode, BufferHandle scratchHandle, Flags2 border);
        }

        public static partial class SeparableFilter
        {
            /// <summary>Called from DeviceArray.cs:1986.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_Column_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Column(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelHandle, int kernelSize, int anchor, int divisor);

            /// <summary>Called from DeviceArray.cs:1992.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_Column_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Column(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelHandle, int kernelSize, int anchor, int divisor, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2035.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_ColumnFloat_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnFloat(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelHandle, int kernelLength, int anchor);

            /// <summary>Called from Short3Matrix.cs:1728.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_ColumnFloatBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnFloatBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, Flags2 flags);

            /// <summary>Called from DeviceArray.cs:2866.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_ColumnFloatWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnFloatWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelHandle, int kernelLength, int anchor, Flags2 border);

            /// <summary>Called from DeviceArray.cs:1977.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_Row_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Row(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelHandle, int kernelSize, int anchor, int divisor);

            /// <summary>Called from Short3Matrix.cs:1716.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_RowBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor, Flags2 flags);

            /// <summary>Called from DeviceArray.cs:2029.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_RowFloat_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowFloat(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle kernelHandle, int kernelLength, int anchor);

            /// <summary>Called from Short3Matrix.cs:1722.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_RowFloatBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowFloatBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, Flags2 flags);

            /// <summary>Called from DeviceArray.cs:2860.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_RowFloatWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowFloatWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelHandle, int kernelLength, int anchor, Flags2 border);

            /// <summary>Called from DeviceArray.cs:2854.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilter_RowWithBorder_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowWithBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelHandle, int kernelLength, int anchor, int divisor, Flags2 border);
        }

        public static partial class SeparableFilters
        {
            /// <summary>Called from Tensor.cs:1616.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_Column_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Column(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor);

            /// <summary>Called from Tensor.cs:2717.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_Column_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Column(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2705.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_ColumnBorder_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2063.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_ColumnNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor);

            /// <summary>Called from Tensor.cs:1669.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_ColumnScaled_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnScaled(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor);

            /// <summary>Called from Tensor.cs:2699.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_ColumnScaledBorder_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnScaledBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor, Flags2 border);

            /// <summary>Called from Tensor.cs:2711.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_ColumnScaledBorderNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnScaledBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor, Flags2 border);

            /// <summary>Called from Tensor.cs:2027.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_ColumnScaledNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnScaledNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor);

            /// <summary>Called from Tensor.cs:1623.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_Row_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Row(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor);

            /// <summary>Called from Tensor.cs:2723.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_RowBorder_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2729.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_RowBorderNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, BufferHandle kernelPointer, int kernelSize, int anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2069.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_RowNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor);

            /// <summary>Called from Tensor.cs:1675.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_RowScaled_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowScaled(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor);

            /// <summary>Called from Tensor.cs:1683.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_RowScaled_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowScaled(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor, Flags2 border);

            /// <summary>Called from Tensor.cs:2033.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_RowScaledNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowScaledNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor);

            /// <summary>Called from Tensor.cs:2039.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSeparableFilters_RowScaledNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RowScaledNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, BufferHandle kernelPointer, int kernelSize, int anchor, int divisor, Flags2 border);
        }

        public static partial class SharpenBorders
        {
            /// <summary>Called from Tensor.cs:2657.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSharpenBorders_Sharpen_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sharpen(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, Flags2 border);

            /// <summary>Called from Tensor.cs:2669.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSharpenBorders_SharpenNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SharpenNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, Flags2 border);
        }

        public static partial class ShiftOps
        {
            /// <summary>Called from Short3Matrix.cs:316.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiShiftOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int amount);

            /// <summary>Called from Short3Matrix.cs:322.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiShiftOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int amount);
        }

        public static partial class SingleChannel
        {
            /// <summary>Called from Tensor.cs:1995.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSingleChannel_Reduce_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Reduce(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);
        }

        public static partial class SobelGradient
        {
            /// <summary>Called from DeviceArray.cs:3031.</summary>
            [DllImport("nppif64_100.dll", EntryPoint = "nppiSobelGradient_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle gradientXBaseHandle, int gradientXOffset, BufferHandle gradientYBaseHandle, int gradientYOffset, BufferHandle magnitudeBaseHandle, int magnitudeOffset, BufferHandle angleBaseHandle, int angleOffset, Dimensions2 stride, MaskSize maskSize, NormType norm, Flags2 border);
        }

        public static partial class SortOps
        {
            /// <summary>Called from Short3Matrix.cs:352.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSortOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int amount);

            /// <summary>Called from Short3Matrix.cs:358.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSortOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int amount);
        }

        public static partial class SquareRooting
        {
            /// <summary>Called from DeviceArray.cs:516.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquareRooting_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:522.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquareRooting_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class SquareRoots
        {
            /// <summary>Called from Tensor.cs:521.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquareRoots_SquareRoot_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SquareRoot(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:527.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquareRoots_SquareRoot_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SquareRoot(BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:533.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquareRoots_SquareRootNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SquareRootNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:539.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquareRoots_SquareRootNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SquareRootNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class Squaring
        {
            /// <summary>Called from DeviceArray.cs:501.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquaring_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:507.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquaring_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);

            /// <summary>Called from Tensor.cs:494.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquaring_Square_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Square(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:500.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquaring_Square_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Square(BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:506.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquaring_SquareNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SquareNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Tensor.cs:512.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSquaring_SquareNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SquareNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class StridedArrayTransform
        {
            /// <summary>Called from CuNative.cs:338.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedArrayTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:344.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedArrayTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:362.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedArrayTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, ComplexDouble[] factors, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:368.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedArrayTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(ComplexDouble[] factors, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class StridedTransform
        {
            /// <summary>Called from CuNative.cs:326.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedTransform_Forward_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:332.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedTransform_Forward_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Forward(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:350.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedTransform_Inverse_64fc_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle baseHandle, int offset, BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int flags);

            /// <summary>Called from CuNative.cs:356.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiStridedTransform_Inverse_64fc_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Inverse(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int flags);
        }

        public static partial class SubpixelCopies
        {
            /// <summary>Called from Tensor.cs:1580.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSubpixelCopies_Copy_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Copy(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, float deltaX, float deltaY);

            /// <summary>Called from Tensor.cs:2283.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSubpixelCopies_CopyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, float deltaX, float deltaY);
        }

        public static partial class SubpixelCopy
        {
            /// <summary>Called from DeviceArray.cs:1896.</summary>
            [DllImport("nppidei64_100.dll", EntryPoint = "nppiSubpixelCopy_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, float deltaX, float deltaY);
        }

        public static partial class Subtraction
        {
            /// <summary>Called from DeviceArray.cs:360.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSubtraction_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scale);

            /// <summary>Called from DeviceArray.cs:371.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiSubtraction_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle otherBaseHandle, int otherOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scale);
        }

        public static partial class Sum
        {
            /// <summary>Called from DeviceArray.cs:872.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSum_GetScratchSize_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetScratchSize(Dimensions2 stride, ref int size);

            /// <summary>Called from DeviceArray.cs:884.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSum_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle scratchHandle, BufferHandle resultHandle);
        }

        public static partial class SumOps
        {
            /// <summary>Called from Short3Matrix.cs:402.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSumOps_GetBufferSize_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetBufferSize(Dimensions2 stride, ref int bufferSize);

            /// <summary>Called from Short3Matrix.cs:414.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSumOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);
        }

        public static partial class Sums
        {
            /// <summary>Called from Tensor.cs:773.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSums_Sum_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sum(Dimensions2 stride, ref int size);

            /// <summary>Called from Tensor.cs:784.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSums_Sum_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sum(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);

            /// <summary>Called from Tensor.cs:814.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSums_SumNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferPointer, BufferHandle resultPointer);

            /// <summary>Called from Tensor.cs:803.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiSums_SumNoAlphaBufferSize_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumNoAlphaBufferSize(Dimensions2 stride, ref int size);
        }

        public static partial class TableLookup
        {
            /// <summary>Called from DeviceArray.cs:1672.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiTableLookup_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, BufferHandle[] values, BufferHandle[] levels, int[] levelCounts);

            /// <summary>Called from DeviceArray.cs:1754.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiTableLookup_RunInPlace_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunInPlace(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] levelCounts);
        }

        public static partial class ThresholdOps
        {
            /// <summary>Called from Short3Matrix.cs:687.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, short[] thresholds, ComparisonOperation operation);

            /// <summary>Called from Short3Matrix.cs:693.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, ComparisonOperation operation);

            /// <summary>Called from Short3Matrix.cs:699.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Short3Matrix.cs:705.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Short3Matrix.cs:729.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_5", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, short[] thresholds, short[] values, ComparisonOperation operation);

            /// <summary>Called from Short3Matrix.cs:735.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_6", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, short[] values, ComparisonOperation operation);

            /// <summary>Called from Short3Matrix.cs:741.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_7", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, short[] thresholds, short[] values);

            /// <summary>Called from Short3Matrix.cs:747.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_8", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, short[] values);

            /// <summary>Called from Short3Matrix.cs:769.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_9", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues);

            /// <summary>Called from Short3Matrix.cs:775.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_Apply_16s_C3R_10", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues);

            /// <summary>Called from Short3Matrix.cs:714.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_ApplyAlternate_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Short3Matrix.cs:720.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_ApplyAlternate_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Short3Matrix.cs:753.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_ApplyAlternate_16s_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, short[] thresholds, short[] values);

            /// <summary>Called from Short3Matrix.cs:759.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholdOps_ApplyAlternate_16s_C3R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyAlternate(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, short[] values);
        }

        public static partial class Thresholds
        {
            /// <summary>Called from DeviceArray.cs:1407.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ushort[] thresholds, ComparisonOperation operation);

            /// <summary>Called from DeviceArray.cs:1413.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, ushort[] thresholds, ComparisonOperation operation);

            /// <summary>Called from DeviceArray.cs:1423.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ushort[] thresholds);

            /// <summary>Called from DeviceArray.cs:1429.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, ushort[] thresholds);

            /// <summary>Called from DeviceArray.cs:1453.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_5", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ushort[] thresholds, ushort[] values, ComparisonOperation operation);

            /// <summary>Called from DeviceArray.cs:1459.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_6", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, ushort[] thresholds, ushort[] values, ComparisonOperation operation);

            /// <summary>Called from DeviceArray.cs:1465.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_7", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ushort[] thresholds, ushort[] values);

            /// <summary>Called from DeviceArray.cs:1471.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_8", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, ushort[] thresholds, ushort[] values);

            /// <summary>Called from DeviceArray.cs:1493.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_9", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ushort[] lowerThresholds, ushort[] lowerValues, ushort[] upperThresholds, ushort[] upperValues);

            /// <summary>Called from DeviceArray.cs:1499.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16u_C3R_10", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, ushort[] lowerThresholds, ushort[] lowerValues, ushort[] upperThresholds, ushort[] upperValues);

            /// <summary>Called from Tensor.cs:1320.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_11", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, short[] thresholds, ComparisonOperation operation);

            /// <summary>Called from Tensor.cs:1327.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_12", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, ComparisonOperation operation);

            /// <summary>Called from Tensor.cs:1334.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_13", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Tensor.cs:1340.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_14", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Tensor.cs:1360.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_15", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, short[] thresholds, short[] values, ComparisonOperation operation);

            /// <summary>Called from Tensor.cs:1366.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_16", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, short[] values, ComparisonOperation operation);

            /// <summary>Called from Tensor.cs:1372.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_17", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, short[] thresholds, short[] values);

            /// <summary>Called from Tensor.cs:1378.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_18", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, short[] values);

            /// <summary>Called from Tensor.cs:1398.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_19", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues);

            /// <summary>Called from Tensor.cs:1404.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_Threshold_16s_C4R_20", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] lowerThresholds, short[] lowerValues, short[] upperThresholds, short[] upperValues);

            /// <summary>Called from DeviceArray.cs:1438.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdGreater_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGreater(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ushort[] thresholds);

            /// <summary>Called from DeviceArray.cs:1444.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdGreater_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGreater(BufferHandle baseHandle, int offset, Dimensions2 stride, ushort[] thresholds);

            /// <summary>Called from DeviceArray.cs:1477.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdGreater_16u_C3R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGreater(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, ushort[] thresholds, ushort[] values);

            /// <summary>Called from DeviceArray.cs:1483.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdGreater_16u_C3R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGreater(BufferHandle baseHandle, int offset, Dimensions2 stride, ushort[] thresholds, ushort[] values);

            /// <summary>Called from Tensor.cs:1346.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdLess_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLess(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Tensor.cs:1352.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdLess_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLess(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds);

            /// <summary>Called from Tensor.cs:1384.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdLess_16s_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLess(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, short[] thresholds, short[] values);

            /// <summary>Called from Tensor.cs:1390.</summary>
            [DllImport("nppitc64_100.dll", EntryPoint = "nppiThresholds_ThresholdLess_16s_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLess(BufferHandle baseHandle, int offset, Dimensions2 stride, short[] thresholds, short[] values);
        }

        public static partial class TransformApplication
        {
            /// <summary>Called from DeviceArray.cs:2625.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiTransformApplication_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Transform transform);
        }

        public static partial class Transformation
        {
            /// <summary>Called from Short3Matrix.cs:229.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiTransformation_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle otherBaseHandle, int otherOffset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int scaleFactor);

            /// <summary>Called from Short3Matrix.cs:235.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiTransformation_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle sourceBaseHandle, int sourceOffset, BufferHandle baseHandle, int offset, Dimensions2 stride, int scaleFactor);
        }

        public static partial class Transforms
        {
            /// <summary>Called from Tensor.cs:1929.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiTransforms_Apply_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Transform transform);

            /// <summary>Called from Tensor.cs:2162.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiTransforms_ApplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, Transform transform);
        }

        public static partial class Transposition
        {
            /// <summary>Called from DeviceArray.cs:1764.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiTransposition_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:1551.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiTransposition_Transpose_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Transpose(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);
        }

        public static partial class Twist
        {
            /// <summary>Called from DeviceArray.cs:1822.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiTwist_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, BufferHandle destinationNativeHandle, int destinationOffset, Dimensions2 stride, float[,] twist);

            /// <summary>Called from DeviceArray.cs:2669.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiTwist_Run_16u_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle[] p0, int plane0Offset, Dimensions2 plane0Stride, float[,] twist);

            /// <summary>Called from DeviceArray.cs:1816.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiTwist_RunInPlace_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunInPlace(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] twist);

            /// <summary>Called from DeviceArray.cs:2661.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiTwist_RunPlanar_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RunPlanar(BufferHandle[] sources, int source0Offset, BufferHandle[] destinations, int destination0Offset, Dimensions2 source0Stride, float[,] twist);
        }

        public static partial class UnsignedConstants
        {
            /// <summary>Called from Tensor.cs:276.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiUnsignedConstants_Apply_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, uint[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:285.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiUnsignedConstants_Apply_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(uint[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:291.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiUnsignedConstants_ApplyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(BufferHandle baseHandle, int offset, uint[] values, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Tensor.cs:297.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiUnsignedConstants_ApplyNoAlpha_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyNoAlpha(uint[] values, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class WeightedBorder
        {
            /// <summary>Called from Short3Matrix.cs:1876.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWeightedBorder_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, Dimensions2 maskSize, Alignment anchor, float[] weights, Flags2 flags);
        }

        public static partial class WeightedGrayConversion
        {
            /// <summary>Called from DeviceArray.cs:1807.</summary>
            [DllImport("nppicc64_100.dll", EntryPoint = "nppiWeightedGrayConversion_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, float[] coefficients);
        }

        public static partial class WeightedSum
        {
            /// <summary>Called from Short3Matrix.cs:1040.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiWeightedSum_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, float[] weights);
        }

        public static partial class WindowSums
        {
            /// <summary>Called from Tensor.cs:2459.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiWindowSums_Column_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Column(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int maskSize, int anchor);

            /// <summary>Called from Tensor.cs:2738.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiWindowSums_ColumnBorder_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColumnBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int maskSize, int anchor, Flags2 border);

            /// <summary>Called from Tensor.cs:2465.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiWindowSums_Row_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Row(BufferHandle baseHandle, int offset, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int maskSize, int anchor);

            /// <summary>Called from Tensor.cs:2744.</summary>
            [DllImport("nppist64_100.dll", EntryPoint = "nppiWindowSums_Row_16s_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Row(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 stride, int maskSize, int anchor, Flags2 border);
        }

        public static partial class Windowing
        {
            /// <summary>Called from Short3Matrix.cs:1531.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWindowing_Apply_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Apply(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int first, int second);

            /// <summary>Called from Short3Matrix.cs:1734.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWindowing_ApplyBordered_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ApplyBordered(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int first, int second, Flags2 flags);

            /// <summary>Called from Short3Matrix.cs:1537.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWindowing_Transform_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Transform(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int first, int second);

            /// <summary>Called from Short3Matrix.cs:1740.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWindowing_Transform_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Transform(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride, int first, int second, Flags2 flags);
        }

        public static partial class WrapBorder
        {
            /// <summary>Called from DeviceArray.cs:1887.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWrapBorder_Run_16u_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 destinationStride, int top, int left);
        }

        public static partial class WrappedBorders
        {
            /// <summary>Called from Tensor.cs:1573.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWrappedBorders_Copy_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Copy(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, int top, int left);

            /// <summary>Called from Tensor.cs:2277.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiWrappedBorders_CopyNoAlpha_16s_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle destinationBasePointer, int destinationOffset, Dimensions2 destinationStride, int top, int left);
        }

        public static partial class ZeroOps
        {
            /// <summary>Called from Short3Matrix.cs:364.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiZeroOps_Run_16s_C3R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, BufferHandle destinationBaseHandle, int destinationOffset, Dimensions2 stride);

            /// <summary>Called from Short3Matrix.cs:370.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiZeroOps_Run_16s_C3R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Run(BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class AbsoluteDifference8u
        {
            /// <summary>Called from MatrixView.cs:1524.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibg_bpr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AbsDiff(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);
        }

        public static partial class CubicLookup8u
        {
            /// <summary>Called from MatrixView.cs:2245.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibh_bpt_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTCubic(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:2303.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibh_bpt_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTCubic(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:3024.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibh_bpu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTCubicNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:3071.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibh_bpu_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTCubicNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);
        }

        public static partial class bi
        {
            /// <summary>Called from MatrixView.cs:3427.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibi_bqf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bqf(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3437.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibi_bqf_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bqf(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);
        }

        public static partial class bk
        {
            /// <summary>Called from Descriptor.cs:981.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibk_bqn_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bqn(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, MaskSize mode, Flags2 borderMode);
        }

        public static partial class MinimumMaximum8u
        {
            /// <summary>Called from MatrixView.cs:863.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibl_brb_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMaxGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:873.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibl_brb_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMax(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle firstLiz, BufferHandle secondLiz, BufferHandle bufferLiz);
        }

        public static partial class bn
        {
            /// <summary>Called from MatrixView.cs:2077.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibn_bsj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bsj(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);
        }

        public static partial class Sum8u
        {
            /// <summary>Called from MatrixView.cs:1304.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibo_bsm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sum8u64s(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from MatrixView.cs:1275.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibo_bsn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sum(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from MatrixView.cs:1259.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibo_bst_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1288.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibo_bsv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from MatrixView.cs:1265.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibo_bsx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumGetBufferHostSize8u64s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1253.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibo_bsy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumGetBufferHostSize(Dimensions2 stride, ref int size);
        }

        public static partial class BitwiseXorConstant8u
        {
            /// <summary>Called from MatrixView.cs:406.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibp_btd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo XorCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:410.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibp_btd_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo XorCNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:390.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibp_bte_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo XorC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:394.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibp_bte_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo XorC(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantRightShift8u8s
        {
            /// <summary>Called from MatrixView.cs:303.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibq_btg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RShiftCNoAlpha(BufferHandle baseHandle, int offset, uint[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:307.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibq_btg_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RShiftCNoAlpha(uint[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:170.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibq_btg_8s_C1R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RShiftC8s(BufferHandle baseHandle, int offset, uint amount, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:175.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibq_btg_8s_C1R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RShiftC8s(uint amount, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:295.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibq_bth_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RShiftC(BufferHandle baseHandle, int offset, uint[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:299.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibq_bth_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RShiftC(uint[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class bs
        {
            /// <summary>Called from MatrixView.cs:1978.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibs_bub_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bub(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class bu
        {
            /// <summary>Called from MatrixView.cs:1970.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibu_bug_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo bug(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class BitwiseNot8u
        {
            /// <summary>Called from MatrixView.cs:428.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibw_buk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NotNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:435.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibw_buk_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NotNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:417.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibw_bul_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Not(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:424.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppibw_bul_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Not(BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ConstantDivision8u
        {
            /// <summary>Called from MatrixView.cs:570.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicb_bwk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:574.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicb_bwk_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivCNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:543.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicb_bwl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:547.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicb_bwl_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivC(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class Histogram8u
        {
            /// <summary>Called from MatrixView.cs:649.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo EvenLevelsHost(int[] levels, int count, int lower, int upper);

            /// <summary>Called from MatrixView.cs:639.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramEvenGetBufferSize(Dimensions2 stride, int[] levels, ref int size);

            /// <summary>Called from MatrixView.cs:680.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwn_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramEven(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] handles, int[] levels, int[] lower, int[] upper, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:786.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwn_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramRange(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] histogramHandles, BufferHandle[] levelHandles, int[] counts, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:655.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramEvenGetBufferSizeNoAlpha(Dimensions2 stride, int[] levels, ref int size);

            /// <summary>Called from MatrixView.cs:725.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwo_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramEvenNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] handles, int[] levels, int[] lower, int[] upper, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:832.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwo_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramRangeNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] histogramHandles, BufferHandle[] levelHandles, int[] counts, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:752.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bww_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramRangeGetBufferSize(Dimensions2 stride, int[] levels, ref int size);

            /// <summary>Called from MatrixView.cs:758.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicc_bwx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo HistogramRangeGetBufferSizeNoAlpha(Dimensions2 stride, int[] levels, ref int size);
        }

        public static partial class AffineWarp8u
        {
            /// <summary>Called from MatrixView.cs:1029.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxh_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetAffineTransform(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from MatrixView.cs:1039.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetAffineQuad(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from MatrixView.cs:1110.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxi_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffine(BufferHandle[] sources, Dimensions2 src0Pwu, int src0Pxa, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int dst0Pxa, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1140.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxi_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffineQuad(BufferHandle[] sources, Dimensions2 src0Pwu, int src0Pxa, ArrayLayout2 sourceLayout, double[,] sourceQuad, BufferHandle[] destinations, int dst0Pxa, ArrayLayout2 destinationLayout, double[,] destinationQuad, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1046.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetAffineBound(ArrayLayout2 layout, double[,] bounds, double[,] coefficients);

            /// <summary>Called from MatrixView.cs:1056.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxj_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffine(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1084.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxj_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffineQuad(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, double[,] sourceQuad, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] destinationQuad, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1062.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffineNoAlpha(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1090.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxk_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffineQuadNoAlpha(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, double[,] sourceQuad, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] destinationQuad, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1125.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxk_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffineBack(BufferHandle[] sources, Dimensions2 src0Pwu, int src0Pxa, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int dst0Pxa, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1068.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffineBack(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1074.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicd_bxo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpAffineBackNoAlpha(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);
        }

        public static partial class ReplicateBorder8u
        {
            /// <summary>Called from MatrixView.cs:2337.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicf_bzd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyReplicateBorder(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, int left, int top);

            /// <summary>Called from MatrixView.cs:3106.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicf_bze_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyReplicateBorderNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, int left, int top);
        }

        public static partial class ConstantAddition8u
        {
            /// <summary>Called from MatrixView.cs:268.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicg_bzw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:272.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicg_bzw_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddCNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:252.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicg_bzx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:256.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicg_bzx_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddC(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class TrilinearLookup8u
        {
            /// <summary>Called from MatrixView.cs:3478.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppich_bzy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTTrilinear(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, IntPtr[] pointers, int[] counts);

            /// <summary>Called from MatrixView.cs:3518.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppich_bzy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTTrilinear(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultLiz, IntPtr[] pointers, int[] counts);

            /// <summary>Called from MatrixView.cs:3498.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppich_bzz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTTrilinearNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, IntPtr[] pointers, int[] counts);
        }

        public static partial class FixedFilters8u8s
        {
            /// <summary>Called from Descriptor.cs:653.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cae_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelHoriz8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize mode);

            /// <summary>Called from MatrixView.cs:2389.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_caf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittHoriz(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3764.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_caf_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittHorizBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3796.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_caf_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLaplaceBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3833.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_caf_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterUnsharpGetBufferSize(float lowThreshold, float highThreshold, ref int size);

            /// <summary>Called from MatrixView.cs:3851.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_caf_8u_C4R_5", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterUnsharpBorder(BufferHandle nativeHandle4, int offset, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3862.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_caf_8u_C4R_6", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGaussAdvanced(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int kernelLjc, BufferHandle kernelLiz);

            /// <summary>Called from MatrixView.cs:2881.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cag_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittHorizNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3768.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cag_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittHorizBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3800.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cag_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLaplaceBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3839.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cag_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterUnsharpGetBufferSizeNoAlpha(float lowThreshold, float highThreshold, ref int size);

            /// <summary>Called from MatrixView.cs:3858.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cag_8u_C4R_5", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterUnsharpBorderNoAlpha(BufferHandle nativeHandle4, int offset, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float lowThreshold, float highThreshold, float first, float second, Flags2 flags, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3870.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cag_8u_C4R_6", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGaussAdvancedNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int kernelLjc, BufferHandle kernelLiz);

            /// <summary>Called from Descriptor.cs:658.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cah_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelVert8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize mode);

            /// <summary>Called from Descriptor.cs:663.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cak_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelHorizSecond8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize mode);

            /// <summary>Called from Descriptor.cs:668.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_can_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelVertSecond8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize mode);

            /// <summary>Called from Descriptor.cs:673.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_caq_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelCross8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize mode);

            /// <summary>Called from MatrixView.cs:2393.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_car_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittVert(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3772.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_car_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittVertBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2885.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cas_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittVertNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3776.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cas_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterPrewittVertBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3804.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cat_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterHighPassBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2416.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cau_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLaplace(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from MatrixView.cs:3808.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cau_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterHighPassBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2905.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cav_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLaplaceNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from Descriptor.cs:678.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbc_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterScharrHoriz8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3780.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cbd(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3784.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbe_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cbe(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from Descriptor.cs:683.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbf_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterScharrVert8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:691.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbf_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLaplace8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize mode);

            /// <summary>Called from MatrixView.cs:2420.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGauss(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from MatrixView.cs:2397.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelHoriz(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2909.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbj_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGaussNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from MatrixView.cs:3812.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbj_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLowPassBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2889.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelHorizNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3816.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbk_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLowPassBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3788.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbp_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cbp(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3792.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cbq(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2401.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelVert(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2893.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSobelVertNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2424.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cby_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterHighPass(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from MatrixView.cs:2913.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cbz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterHighPassNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from MatrixView.cs:3820.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_ccb_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ccb(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3824.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_ccc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ccc(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2405.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cch_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRobertsDown(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2897.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cci_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRobertsDownNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2428.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cco_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLowPass(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from MatrixView.cs:2917.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_ccp_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterLowPassNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, MaskSize maskSize);

            /// <summary>Called from MatrixView.cs:2409.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cct_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRobertsUp(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2901.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_ccu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRobertsUpNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2432.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cdf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSharpen(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2921.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppick_cdg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterSharpenNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class ConstantMultiplication8u
        {
            /// <summary>Called from MatrixView.cs:511.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicl_cdu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:515.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicl_cdu_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulCNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:479.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicl_cdv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:483.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicl_cdv_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulC(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class Minimum8u
        {
            /// <summary>Called from MatrixView.cs:1539.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicm_cee_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1548.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicm_cee_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Min(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from MatrixView.cs:1561.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicm_cei_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1567.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicm_cei_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);
        }

        public static partial class Transposition8u
        {
            /// <summary>Called from MatrixView.cs:2329.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppico_cep_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Transpose(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class Squaring8u
        {
            /// <summary>Called from MatrixView.cs:597.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicq_cfi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:601.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicq_cfi_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:586.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicq_cfj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sqr(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:593.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicq_cfj_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sqr(BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class cs
        {
            /// <summary>Called from MatrixView.cs:1958.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppics_chl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo chl(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class ct
        {
            /// <summary>Called from MatrixView.cs:1942.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppict_chn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo chn(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class ConstantLeftShift8u
        {
            /// <summary>Called from MatrixView.cs:287.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicu_chp_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LShiftCNoAlpha(BufferHandle baseHandle, int offset, uint[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:291.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicu_chp_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LShiftCNoAlpha(uint[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:279.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicu_chq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LShiftC(BufferHandle baseHandle, int offset, uint[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:283.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicu_chq_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LShiftC(uint[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class InfinityNorm8u8s
        {
            /// <summary>Called from Descriptor.cs:366.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicv_chy_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormInfMasked8s(BufferHandle baseHandle, int offset, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:355.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicv_cid_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormInfGetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1767.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicv_cig_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormInf(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:1761.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicv_cik_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormInfGetBufferHostSize(Dimensions2 stride, ref int size);
        }

        public static partial class PerspectiveWarp8u
        {
            /// <summary>Called from MatrixView.cs:1149.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_ciw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetPerspectiveTransform(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from MatrixView.cs:1156.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_cix_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetPerspectiveQuad(ArrayLayout2 layout, double[,] quad, double[,] coefficients);

            /// <summary>Called from MatrixView.cs:1216.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_cix_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspective(BufferHandle[] sources, Dimensions2 src0Pwu, int src0Pxa, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int dst0Pxa, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1246.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_cix_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspectiveQuad(BufferHandle[] sources, Dimensions2 src0Pwu, int src0Pxa, ArrayLayout2 sourceLayout, double[,] sourceQuad, BufferHandle[] destinations, int dst0Pxa, ArrayLayout2 destinationLayout, double[,] destinationQuad, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1163.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_ciy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetPerspectiveBound(ArrayLayout2 layout, double[,] bounds, double[,] coefficients);

            /// <summary>Called from MatrixView.cs:1170.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_ciy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspective(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1194.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_ciy_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspectiveQuad(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, double[,] sourceQuad, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] destinationQuad, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1176.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_ciz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspectiveNoAlpha(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1200.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_ciz_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspectiveQuadNoAlpha(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, double[,] sourceQuad, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] destinationQuad, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1231.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_ciz_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspectiveBack(BufferHandle[] sources, Dimensions2 src0Pwu, int src0Pxa, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int dst0Pxa, ArrayLayout2 destinationLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1182.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_cjc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspectiveBack(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1188.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicw_cjd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo WarpPerspectiveBackNoAlpha(BufferHandle nativeHandle4, Dimensions2 extent, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double[,] coefficients, ExecutionOptions options);
        }

        public static partial class cy
        {
            /// <summary>Called from Descriptor.cs:986.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicy_ckl_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ckl(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, MaskSize mode, Flags2 borderMode);
        }

        public static partial class cz
        {
            /// <summary>Called from MatrixView.cs:1986.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicz_ckn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ckn(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1888.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicz_cko_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cko(BufferHandle[] p0, int plane0Pxa, BufferHandle destinationTym, int destinationPxa, Dimensions2 plane0Pwv);

            /// <summary>Called from MatrixView.cs:1912.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicz_cko_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cko(BufferHandle[] sources, int src0Pxa, BufferHandle[] destinations, int dst0Pxa, Dimensions2 src0Pwv);

            /// <summary>Called from MatrixView.cs:2025.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppicz_cko_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cko(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);
        }

        public static partial class AlphaPremultiplication8u
        {
            /// <summary>Called from MatrixView.cs:1426.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidc_clg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaPremul(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1433.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidc_clg_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaPremul(BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class MorphologyBorder8u
        {
            /// <summary>Called from MatrixView.cs:3923.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidd_clk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MorphGetBufferSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3932.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidd_clk_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MorphCloseBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, BufferHandle bufferLiz, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3936.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidd_cls_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MorphOpenBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, BufferHandle bufferLiz, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3940.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidd_cma_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MorphTopHatBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, BufferHandle bufferLiz, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3944.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidd_cmi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MorphBlackHatBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, BufferHandle bufferLiz, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3948.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidd_cmq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MorphGradientBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, BufferHandle bufferLiz, Flags2 flags);
        }

        public static partial class CountInRange8u
        {
            /// <summary>Called from MatrixView.cs:2953.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppide_cmx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CountInRange(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultLiz, byte[] lower, byte[] upper, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2945.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppide_cna_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CountInRangeGetBufferHostSize(Dimensions2 stride, ref int size);
        }

        public static partial class ImageAddition8u
        {
            /// <summary>Called from MatrixView.cs:260.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidf_cne_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:264.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidf_cne_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AddNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:237.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidf_cnf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Add(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:245.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidf_cnf_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Add(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class Palette8u
        {
            /// <summary>Called from MatrixView.cs:2259.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidg_cob_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTPalette(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] tableHandles, int bitSize);

            /// <summary>Called from MatrixView.cs:3033.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidg_coc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTPaletteNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] tableHandles, int bitSize);
        }

        public static partial class Conversion8u8s
        {
            /// <summary>Called from MatrixView.cs:1496.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cok_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u16u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1504.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_com_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u16uNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1492.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_coq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1500.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cos_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u16sNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1512.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cpc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u32s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1520.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cpd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u32sNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1508.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cpf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u32f(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1516.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cpg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8u32fNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:117.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cph_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cph(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:122.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cpl_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8s32f(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:127.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cqb_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8s8u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:132.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cqc_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8s16u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:137.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cqd_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Convert8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from Descriptor.cs:142.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidh_cqe_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cqe(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class BorderedFloatFilter8u8s
        {
            /// <summary>Called from MatrixView.cs:3539.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidi_cqy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorder32f(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3551.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidi_cqz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorder32fNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from Descriptor.cs:938.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidi_cra_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorder32f8s(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 kernelSize, Alignment anchor, Flags2 borderMode);

            /// <summary>Called from MatrixView.cs:3543.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidi_crt_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorder32f8u16s(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3555.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidi_cru_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorder32f8u16sNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from Descriptor.cs:943.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidi_crv_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorder32f8s16s(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 kernelSize, Alignment anchor, Flags2 borderMode);
        }

        public static partial class WienerFilter8u
        {
            /// <summary>Called from MatrixView.cs:3910.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidj_csa_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterWienerBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3914.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidj_csb_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterWienerBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, float[] values, Flags2 flags);
        }

        public static partial class ImageMultiplication8u
        {
            /// <summary>Called from MatrixView.cs:503.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidk_csk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:507.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidk_csk_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:471.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidk_csl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mul(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:475.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidk_csl_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mul(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class Threshold8u
        {
            /// <summary>Called from MatrixView.cs:1461.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, byte[] thresholds, ComparisonOperation operation);

            /// <summary>Called from MatrixView.cs:1825.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Threshold(BufferHandle baseHandle, int offset, Dimensions2 stride, byte[] thresholds, ComparisonOperation operation);

            /// <summary>Called from MatrixView.cs:1829.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGT(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, byte[] thresholds);

            /// <summary>Called from MatrixView.cs:1833.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGT(BufferHandle baseHandle, int offset, Dimensions2 stride, byte[] thresholds);

            /// <summary>Called from MatrixView.cs:1848.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdVal(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, byte[] thresholds, byte[] values, ComparisonOperation operation);

            /// <summary>Called from MatrixView.cs:1852.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_5", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdVal(BufferHandle baseHandle, int offset, Dimensions2 stride, byte[] thresholds, byte[] values, ComparisonOperation operation);

            /// <summary>Called from MatrixView.cs:1856.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_6", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGTVal(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, byte[] thresholds, byte[] values);

            /// <summary>Called from MatrixView.cs:1860.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_7", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdGTVal(BufferHandle baseHandle, int offset, Dimensions2 stride, byte[] thresholds, byte[] values);

            /// <summary>Called from MatrixView.cs:1876.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_8", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLTValGTVal(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues);

            /// <summary>Called from MatrixView.cs:1880.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_ctm_8u_C4R_9", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLTValGTVal(BufferHandle baseHandle, int offset, Dimensions2 stride, byte[] lowerThresholds, byte[] lowerValues, byte[] upperThresholds, byte[] upperValues);

            /// <summary>Called from MatrixView.cs:1837.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_cto_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLT(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, byte[] thresholds);

            /// <summary>Called from MatrixView.cs:1841.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_cto_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLT(BufferHandle baseHandle, int offset, Dimensions2 stride, byte[] thresholds);

            /// <summary>Called from MatrixView.cs:1864.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_cto_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLTVal(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, byte[] thresholds, byte[] values);

            /// <summary>Called from MatrixView.cs:1868.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidn_cto_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ThresholdLTVal(BufferHandle baseHandle, int offset, Dimensions2 stride, byte[] thresholds, byte[] values);
        }

        public static partial class ScaleConversion8u
        {
            /// <summary>Called from MatrixView.cs:2747.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cuc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u16u(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2754.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cuc_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u32f(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float minimum, float maximum);

            /// <summary>Called from MatrixView.cs:2978.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cud_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u16uNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2982.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cud_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u32fNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float minimum, float maximum);

            /// <summary>Called from MatrixView.cs:2743.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cug_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2974.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cuh_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u16sNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2758.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cuk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u32s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2986.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidq_cul_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Scale8u32sNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class MaximumIndex8u
        {
            /// <summary>Called from MatrixView.cs:1659.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidr_cuu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndxGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1665.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidr_cuu_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndx(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz, BufferHandle indexXLiz, BufferHandle indexYLiz);

            /// <summary>Called from MatrixView.cs:1678.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidr_cuy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndxGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1684.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidr_cuy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxIndxNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz, BufferHandle indexXLiz, BufferHandle indexYLiz);
        }

        public static partial class ds
        {
            /// <summary>Called from MatrixView.cs:1966.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppids_cvd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cvd(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class dt
        {
            /// <summary>Called from MatrixView.cs:3440.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidt_cvf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cvf(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class DifferenceNorm8u8s
        {
            /// <summary>Called from Descriptor.cs:479.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cvl_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffInfMasked8s(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:466.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cvp_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffInfGetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:510.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cvp_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL1Masked8s(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3160.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cvs_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffInfNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:537.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cvt_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL2Masked8s(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2440.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cvw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffInfGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2448.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cvw_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffInf(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3152.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cwa_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffInfGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3179.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cwi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL1NoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2467.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cwm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL1(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:496.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cwn_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL1GetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2459.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cwu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL1GetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3171.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cwy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL1GetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3198.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cwy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL2NoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2486.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cxc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL2(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:527.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cxl_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL2GetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2478.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cxs_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL2GetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3190.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidv_cxw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormDiffL2GetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);
        }

        public static partial class BitwiseOrConstant8u
        {
            /// <summary>Called from MatrixView.cs:374.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidw_cyf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo OrCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:378.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidw_cyf_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo OrCNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:358.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidw_cyg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo OrC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:362.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidw_cyg_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo OrC(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class dy
        {
            /// <summary>Called from Descriptor.cs:957.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidy_cyq_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cyq(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Flags2 borderMode);
        }

        public static partial class dz
        {
            /// <summary>Called from MatrixView.cs:1950.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidz_cys_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cys(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1954.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppidz_cyu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo cyu(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class DotProduct8u8s
        {
            /// <summary>Called from Descriptor.cs:434.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiea_cyw_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProdGetBufferHostSize8s(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:448.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiea_cyw_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProd8s(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2159.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiea_czj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProdGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2171.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiea_czj_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProd(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2182.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiea_czq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProdGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2190.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiea_czq_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DotProdNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);
        }

        public static partial class AlphaCompositionConstant8u8s
        {
            /// <summary>Called from Descriptor.cs:185.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiec_dab_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaCompC8s(BufferHandle baseHandle, int offset, sbyte alpha, BufferHandle firstTym, int firstPxa, sbyte beta, BufferHandle secondTym, int secondPxa, Dimensions2 stride, ComputeOptions options);

            /// <summary>Called from MatrixView.cs:1399.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiec_dad_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaCompC(BufferHandle baseHandle, int offset, byte firstAlpha, BufferHandle firstTym, int firstPxa, byte secondAlpha, BufferHandle secondTym, int secondPxa, Dimensions2 stride, ComputeOptions options);

            /// <summary>Called from MatrixView.cs:1403.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiec_dae_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaCompCNoAlpha(BufferHandle baseHandle, int offset, byte firstAlpha, BufferHandle firstTym, int firstPxa, byte secondAlpha, BufferHandle secondTym, int secondPxa, Dimensions2 stride, ComputeOptions options);
        }

        public static partial class Comparison8u
        {
            /// <summary>Called from MatrixView.cs:1441.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppied_daf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Compare(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, BufferHandle operandTym, int operandPxa, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from MatrixView.cs:1445.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppied_dag_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompareC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle operandTym, int operandPxa, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from MatrixView.cs:1449.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppied_dag_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompareNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, BufferHandle operandTym, int operandPxa, Dimensions2 stride, ComparisonOperation operation);

            /// <summary>Called from MatrixView.cs:1453.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppied_dah_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompareCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle operandTym, int operandPxa, Dimensions2 stride, ComparisonOperation operation);
        }

        public static partial class WrapBorder8u
        {
            /// <summary>Called from MatrixView.cs:2341.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiee_dax_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyWrapBorder(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, int left, int top);

            /// <summary>Called from MatrixView.cs:3110.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiee_day_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyWrapBorderNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, int left, int top);
        }

        public static partial class TableLookup8u
        {
            /// <summary>Called from MatrixView.cs:2325.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieg_dbr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUT(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:3090.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieg_dbs_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);
        }

        public static partial class eh
        {
            /// <summary>Called from MatrixView.cs:2051.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieh_dcc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dcc(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);
        }

        public static partial class BorderedKernelFilter8u
        {
            /// <summary>Called from MatrixView.cs:3535.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiei_dcf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3547.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiei_dcg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, int divisor, Flags2 flags);
        }

        public static partial class Morphology8u
        {
            /// <summary>Called from MatrixView.cs:626.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_dcr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Dilate(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:2361.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_dcs_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Dilate3x3(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:630.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_dct_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Erode(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:2789.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_dct_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Dilate3x3NoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2781.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_dcv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DilateNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:2365.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_ddf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Erode3x3(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2785.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_ddf_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ErodeNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:2793.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiek_ddg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Erode3x3NoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class em
        {
            /// <summary>Called from MatrixView.cs:1938.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiem_dgj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dgj(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2016.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiem_dgj_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dgj(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);
        }

        public static partial class ChannelSwap8u
        {
            /// <summary>Called from MatrixView.cs:1468.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppien_dgk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SwapChannels(BufferHandle baseHandle, int offset, Dimensions2 stride, int[] order);

            /// <summary>Called from MatrixView.cs:1476.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppien_dgl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SwapChannelsC4C3(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int[] order);

            /// <summary>Called from MatrixView.cs:1480.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppien_dgm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SwapChannels(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int[] order);

            /// <summary>Called from MatrixView.cs:1484.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppien_dgn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SwapChannelsNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int[] order);
        }

        public static partial class eo
        {
            /// <summary>Called from MatrixView.cs:1974.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieo_dhf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dhf(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class Maximum8u
        {
            /// <summary>Called from MatrixView.cs:1621.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieq_dhr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1627.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieq_dhr_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Max(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from MatrixView.cs:1640.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieq_dhv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1646.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppieq_dhv_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);
        }

        public static partial class er
        {
            /// <summary>Called from MatrixView.cs:1990.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppier_dia_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dia(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class BitwiseOr8u
        {
            /// <summary>Called from MatrixView.cs:366.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiev_dih_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo OrNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:370.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiev_dih_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo OrNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:350.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiev_dii_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Or(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:354.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiev_dii_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Or(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ex
        {
            /// <summary>Called from Descriptor.cs:952.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiex_dja_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dja(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Flags2 borderMode);
        }

        public static partial class RoundedDivision8u
        {
            /// <summary>Called from MatrixView.cs:578.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiez_dkw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivRoundNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, Coefficient coefficient, int value);

            /// <summary>Called from MatrixView.cs:582.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiez_dkw_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivRoundNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, Coefficient coefficient, int value);

            /// <summary>Called from MatrixView.cs:554.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiez_dkx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivRound(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, Coefficient coefficient, int value);

            /// <summary>Called from MatrixView.cs:558.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiez_dkx_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivRound(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, Coefficient coefficient, int value);
        }

        public static partial class AlphaComposition8u16s
        {
            /// <summary>Called from MatrixView.cs:1392.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifb_dlp_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaComp(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, ComputeOptions options);

            /// <summary>Called from GPU.cs:174.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifb_dlt_16s_C2R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaComp16sC2(BufferHandle baseHandle, int offset, BufferHandle aTym, int aPxa, BufferHandle bTym, int bPxa, Dimensions2 stride, ComputeOptions options);
        }

        public static partial class ColorKey8u
        {
            /// <summary>Called from MatrixView.cs:1756.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifc_dma_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaCompColorKey(BufferHandle baseHandle, int offset, byte firstAlpha, BufferHandle firstTym, int firstPxa, byte secondAlpha, BufferHandle secondTym, int secondPxa, Dimensions2 stride, byte[] values, ComputeOptions options);

            /// <summary>Called from MatrixView.cs:1531.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifc_dmb_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CompColorKey(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, byte[] values);
        }

        public static partial class SubpixelCopy8u
        {
            /// <summary>Called from MatrixView.cs:2345.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifd_dme_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopySubpix(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float first, float second);

            /// <summary>Called from MatrixView.cs:3114.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifd_dmf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopySubpixNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float first, float second);
        }

        public static partial class LinearLookup8u
        {
            /// <summary>Called from MatrixView.cs:2223.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiff_dnf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTLinear(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:2281.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiff_dnf_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTLinear(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:3005.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiff_dng_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTLinearNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:3052.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiff_dng_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTLinearNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);
        }

        public static partial class fg
        {
            /// <summary>Called from MatrixView.cs:2129.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifg_dnr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dnr(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2142.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifg_dnt_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dnt(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);
        }

        public static partial class fi
        {
            /// <summary>Called from Descriptor.cs:971.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifi_dob_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dob(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, MaskSize mode, Flags2 borderMode);

            /// <summary>Called from MatrixView.cs:3563.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifi_doc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo doc(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3571.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifi_dod_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dod(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Flags2 flags);
        }

        public static partial class MinMaxIndex8s
        {
            /// <summary>Called from Descriptor.cs:196.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifj_don_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMaxIndxGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:218.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifj_don_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMaxIndx(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle minLiz, BufferHandle maxLiz, BufferHandle minIndexLiz, BufferHandle maxIndexLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:241.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifj_don_8s_C1R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMaxIndxMasked(BufferHandle baseHandle, int offset, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle minLiz, BufferHandle maxLiz, BufferHandle minIndexLiz, BufferHandle maxIndexLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:207.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifj_dor_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinMaxIndxGetBufferHostSizeMasked(Dimensions2 stride, ref int size);
        }

        public static partial class MeanStandardDeviation8s
        {
            /// <summary>Called from Descriptor.cs:298.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifk_dpd_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanStdDevGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:315.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifk_dpd_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanStdDev(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle meanLiz, BufferHandle stdDevLiz);

            /// <summary>Called from Descriptor.cs:334.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifk_dpd_8s_C1R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanStdDevMasked(BufferHandle baseHandle, int offset, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle meanLiz, BufferHandle stdDevLiz);

            /// <summary>Called from Descriptor.cs:305.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifk_dph_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanStdDevGetBufferHostSizeMasked(Dimensions2 stride, ref int size);
        }

        public static partial class ConstantSubtraction8u
        {
            /// <summary>Called from MatrixView.cs:463.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifm_dpz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:467.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifm_dpz_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubCNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:447.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifm_dqa_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:451.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifm_dqa_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubC(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class BitwiseXor8u
        {
            /// <summary>Called from MatrixView.cs:398.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifn_dqd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo XorNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:402.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifn_dqd_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo XorNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:382.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifn_dqe_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Xor(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:386.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifn_dqe_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Xor(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ScaledResize8u
        {
            /// <summary>Called from MatrixView.cs:3132.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifo_dqo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizeSqrPixel(BufferHandle[] sources, Dimensions2 src0Pwv, int src0Pxa, ArrayLayout2 sourceLayout, BufferHandle[] destinations, int dst0Pxa, ArrayLayout2 destinationLayout, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:2731.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifo_dqp_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizeSqrPixel(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:2965.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifo_dqq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizeSqrPixelNoAlpha(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 destinationLayout, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 sourceLayout, double scaleX, double scaleY, double shiftX, double shiftY, ExecutionOptions options);
        }

        public static partial class RGBToGray8u
        {
            /// <summary>Called from MatrixView.cs:2762.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifq_drk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RGBToGray(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class RelativeNorm8u8s
        {
            /// <summary>Called from Descriptor.cs:564.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_drx_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelInfMasked8s(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:554.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsb_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelInfGetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:594.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsb_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL1Masked8s(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3217.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dse_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelInfNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:621.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsf_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL2Masked8s(BufferHandle baseHandle, int offset, BufferHandle otherTym, int otherPxa, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2497.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelInfGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2505.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsi_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelInf(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3209.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelInfGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3236.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL1NoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2524.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL1(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:581.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dsz_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL1GetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2516.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dtg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL1GetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3228.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dtk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL1GetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3255.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dtk_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL2NoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2543.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dto_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL2(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:611.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dtx_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL2GetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2535.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_due_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL2GetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3247.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifu_dui_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormRelL2GetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);
        }

        public static partial class BitwiseAndConstant8u
        {
            /// <summary>Called from MatrixView.cs:342.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifx_dut_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AndCNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:346.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifx_dut_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AndCNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:326.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifx_duu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AndC(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:330.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifx_duu_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AndC(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ImageDivision8u
        {
            /// <summary>Called from MatrixView.cs:562.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppify_dux_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:566.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppify_dux_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DivNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:535.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppify_duy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Div(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:539.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppify_duy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Div(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class fz
        {
            /// <summary>Called from MatrixView.cs:1994.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppifz_dvu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo dvu(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class ColorTwist8u
        {
            /// <summary>Called from MatrixView.cs:942.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigb_dvy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32fC(BufferHandle nativeHandle4, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float[,] coefficients, float[] constants);

            /// <summary>Called from MatrixView.cs:946.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigb_dvy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32fC(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] coefficients, float[] constants);

            /// <summary>Called from MatrixView.cs:2777.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigb_dvz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32fNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] coefficients);

            /// <summary>Called from MatrixView.cs:934.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigb_dwg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32fNoAlpha(BufferHandle nativeHandle4, int offset, BufferHandle sourceTyj, int sourcePxa, Dimensions2 stride, float[,] coefficients);

            /// <summary>Called from MatrixView.cs:938.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigb_dwi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32f(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] coefficients);
        }

        public static partial class ConstantBorder8u
        {
            /// <summary>Called from MatrixView.cs:164.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigc_dwl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyConstBorder(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, int first, int second, byte[] values);

            /// <summary>Called from MatrixView.cs:168.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigc_dwm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CopyConstBorderNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, int first, int second, byte[] values);
        }

        public static partial class GrayConversion8u
        {
            /// <summary>Called from MatrixView.cs:2769.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppige_dws_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorToGray(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float[] weights);

            /// <summary>Called from MatrixView.cs:2773.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppige_dwt_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorToGrayNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, float[] weights);
        }

        public static partial class Geometry8u
        {
            /// <summary>Called from MatrixView.cs:955.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetRotateQuad(ArrayLayout2 p0, double[,] corners, double angle, double shiftX, double shiftY);

            /// <summary>Called from MatrixView.cs:964.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxs_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GetRotateBound(ArrayLayout2 p0, double[,] bounds, double angle, double shiftX, double shiftY);

            /// <summary>Called from MatrixView.cs:997.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxs_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Resize(BufferHandle[] sources, int src0Pxa, Dimensions2 src0Pwu, ArrayLayout2 p3, BufferHandle[] destinations, int dst0Pxa, Dimensions2 dst0Pwu, ArrayLayout2 p7, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:973.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxt_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Resize(BufferHandle nativeHandle4, int offset, Dimensions2 extent, ArrayLayout2 p3, BufferHandle sourceTyj, int sourcePxa, Dimensions2 sourcePwu, ArrayLayout2 p7, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1004.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxt_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Rotate(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 p3, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 p6, double angle, double shiftX, double shiftY, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1015.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxt_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mirror(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Mask mask);

            /// <summary>Called from MatrixView.cs:2357.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxt_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mirror(BufferHandle baseHandle, int offset, Dimensions2 stride, Mask mask);

            /// <summary>Called from MatrixView.cs:977.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ResizeNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, ArrayLayout2 p3, BufferHandle sourceTyj, int sourcePxa, Dimensions2 sourcePwu, ArrayLayout2 p7, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1008.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxu_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RotateNoAlpha(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 p3, BufferHandle sourceTyj, int sourcePxa, ArrayLayout2 p6, double angle, double shiftX, double shiftY, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:1019.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxu_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MirrorNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Mask mask);

            /// <summary>Called from MatrixView.cs:3102.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigh_dxu_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MirrorNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, Mask mask);
        }

        public static partial class ScaledProduct8u
        {
            /// <summary>Called from MatrixView.cs:519.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigi_dyn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulScaleNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:523.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigi_dyn_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulScaleNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:487.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigi_dyo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulScale(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:491.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigi_dyo_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulScale(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class PairwiseExtremes8u
        {
            /// <summary>Called from MatrixView.cs:2353.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigj_dzb_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinEvery(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3098.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigj_dzf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinEveryNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2349.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigj_dzr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxEvery(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3094.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigj_dzv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MaxEveryNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class Remapping8u
        {
            /// <summary>Called from MatrixView.cs:3148.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigk_eaa_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Remap(BufferHandle[] sources, Dimensions2 src0Pwv, int src0Pxa, ArrayLayout2 sourceLayout, BufferHandle mapXTym, int mapXPxa, BufferHandle mapYTym, int mapYPxa, BufferHandle[] destinations, int dst0Pxa, Dimensions2 dst0Pwv, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:2739.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigk_eab_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Remap(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 destinationLayout, BufferHandle mapXTym, int mapXPxa, BufferHandle mapYTym, int mapYPxa, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, ExecutionOptions options);

            /// <summary>Called from MatrixView.cs:2970.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigk_eac_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo RemapNoAlpha(BufferHandle nativeHandle4, Dimensions2 stride, int offset, ArrayLayout2 destinationLayout, BufferHandle mapXTym, int mapXPxa, BufferHandle mapYTym, int mapYPxa, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, ExecutionOptions options);
        }

        public static partial class gl
        {
            /// <summary>Called from MatrixView.cs:1962.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigl_eau_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eau(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class ImageSubtraction8u
        {
            /// <summary>Called from MatrixView.cs:455.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppign_eay_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:459.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppign_eay_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SubNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:439.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppign_eaz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sub(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:443.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppign_eaz_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sub(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class Mean8u8s
        {
            /// <summary>Called from Descriptor.cs:274.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigo_ebv_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanMasked8s(BufferHandle baseHandle, int offset, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from MatrixView.cs:1716.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigo_ecc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1722.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigo_ecc_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from MatrixView.cs:1697.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigo_ecg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1703.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigo_ecg_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Mean(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz);

            /// <summary>Called from Descriptor.cs:262.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigo_ecl_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MeanGetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);
        }

        public static partial class gp
        {
            /// <summary>Called from MatrixView.cs:2007.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigp_ect_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ect(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1381.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigp_ecu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ecu(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3890.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigp_ecv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ecv(BufferHandle p0, int p1, BufferHandle[] handles, int[] steps, Dimensions2 p4);
        }

        public static partial class BoxFilter8u
        {
            /// <summary>Called from MatrixView.cs:913.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigq_ecx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBox(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:3740.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigq_ecy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBoxBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2853.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigq_ecz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBoxNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:3744.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigq_ecz_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterBoxBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, Flags2 flags);
        }

        public static partial class L2Norm8u8s
        {
            /// <summary>Called from Descriptor.cs:414.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigr_edo_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL2Masked8s(BufferHandle baseHandle, int offset, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:407.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigr_eds_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL2GetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1805.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigr_edv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL2(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:1799.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigr_edz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL2GetBufferHostSize(Dimensions2 stride, ref int size);
        }

        public static partial class gt
        {
            /// <summary>Called from MatrixView.cs:1982.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigt_eeo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eeo(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class gu
        {
            /// <summary>Called from Descriptor.cs:976.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigu_eeq_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eeq(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, MaskSize mode, Flags2 borderMode);
        }

        public static partial class gv
        {
            /// <summary>Called from MatrixView.cs:1946.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_eet_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eet(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2064.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_eet_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eet(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3449.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_eet_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eet(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:3458.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_eeu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eeu(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2090.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_eev_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eev(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2103.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_eex_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eex(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2116.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_eey_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eey(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:2155.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigv_efa_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo efa(BufferHandle baseHandle, int offset, BufferHandle[] handles, int[] steps, Dimensions2 stride);
        }

        public static partial class ErosionBorder8u
        {
            /// <summary>Called from MatrixView.cs:2805.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigw_efd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ErodeBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2821.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigw_efe_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ErodeBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);
        }

        public static partial class ImageProximity8u8s
        {
            /// <summary>Called from MatrixView.cs:2615.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevelGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2626.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efr_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevel(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, int scale, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2689.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efr_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceFullNorm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:3323.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efs_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevelGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3331.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efs_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevelNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, int scale, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3391.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efs_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceFullNormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:2566.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevel8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2645.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efv_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevel(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, int scale, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2677.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efv_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceFullNorm8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:2693.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efv_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceSameNorm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:3274.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevel8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3350.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efw_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevelNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, int scale, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3379.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efw_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceFullNorm8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:3395.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efw_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceSameNormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from Descriptor.cs:701.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efx_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceFullNorm8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:754.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efx_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevel8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2554.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevelGetBufferHostSize8u32f(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2664.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efz_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevel(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, int scale, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2697.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_efz_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceValidNorm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:3266.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ega_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevelGetBufferHostSize8u32fNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3369.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ega_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevelNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, int scale, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3399.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ega_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceValidNormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from Descriptor.cs:741.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egb_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormLevelGetBufferHostSize8s32f(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2713.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNorm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:3415.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ege_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:2717.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egh_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNorm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:3419.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:2585.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevel8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2637.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egl_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevelGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2681.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egl_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceSameNorm8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:2721.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egl_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNorm(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from MatrixView.cs:3293.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevel8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3342.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egm_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevelGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3383.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egm_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceSameNorm8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:3423.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egm_8u_C4R_4", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa, int scale);

            /// <summary>Called from Descriptor.cs:706.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egn_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceSameNorm8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:781.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egn_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevel8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2577.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egt_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevelGetBufferHostSize8u32f(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3285.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevelGetBufferHostSize8u32fNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:771.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_egv_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNormLevelGetBufferHostSize8s32f(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2604.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehb_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevel8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2685.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehb_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceValidNorm8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:3312.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevel8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3387.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehc_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceValidNorm8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:711.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehd_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrDistanceValidNorm8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:805.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehd_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevel8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTyj, int resultPxa, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:2656.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevelGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3361.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevelGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2596.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevelGetBufferHostSize8u32f(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:3304.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eho_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevelGetBufferHostSize8u32fNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from Descriptor.cs:795.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehp_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNormLevelGetBufferHostSize8s32f(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2701.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehr_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNorm8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:3403.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ehs_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNorm8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:716.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eht_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrFullNorm8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:2705.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eih_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNorm8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:3407.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eii_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNorm8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:721.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eij_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrSameNorm8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:2709.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eix_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNorm8u32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from MatrixView.cs:3411.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eiy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNorm8u32fNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:726.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_eiz_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo CrossCorrValidNorm8s32f(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTym, int resultPxa);

            /// <summary>Called from Descriptor.cs:731.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigx_ejj_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ejj(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle otherTym, int otherPxa, Dimensions2 otherPwv, BufferHandle resultTym, int resultPxa);
        }

        public static partial class BitwiseAnd8u
        {
            /// <summary>Called from MatrixView.cs:334.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigy_ejn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AndNoAlpha(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:338.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigy_ejn_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AndNoAlpha(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:314.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigy_ejo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo And(BufferHandle baseHandle, int offset, BufferHandle firstTym, int firstPxa, BufferHandle secondTym, int secondPxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:322.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigy_ejo_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo And(BufferHandle sourceTym, int sourcePxa, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class KernelFilter8u8s
        {
            /// <summary>Called from MatrixView.cs:889.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_ejy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, int divisor);

            /// <summary>Called from MatrixView.cs:2837.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_eka_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, int divisor);

            /// <summary>Called from MatrixView.cs:2381.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_ekg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter32f(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:2873.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_ekh_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter32fNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from Descriptor.cs:643.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_eki_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter32f8s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 kernelSize, Alignment anchor);

            /// <summary>Called from MatrixView.cs:2385.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_elb_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter32f8u16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:2877.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_elc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter32f8u16sNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor);

            /// <summary>Called from Descriptor.cs:638.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppigz_eld_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Filter32f8s16s(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 kernelSize, Alignment anchor);
        }

        public static partial class DilationBorder8u
        {
            /// <summary>Called from MatrixView.cs:2801.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiha_elj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DilateBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2817.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiha_elk_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo DilateBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, Dimensions2 size, Alignment anchor, Flags2 flags);
        }

        public static partial class ColorProcessing
        {
            /// <summary>Called from MatrixView.cs:1343.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihc_elz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUTNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from MatrixView.cs:1377.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihc_ema_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo LUT(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle[] valueHandles, BufferHandle[] levelHandles, int[] counts);

            /// <summary>Called from Descriptor.cs:996.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihc_ema_8s_C1R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32f8s(BufferHandle nativeHandle4, int offset, BufferHandle sourceTyj, int sourcePxa, Dimensions2 stride, float[,] coefficients);

            /// <summary>Called from Descriptor.cs:1001.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihc_ema_8s_C1R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32f8s(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] coefficients);

            /// <summary>Called from GPU.cs:313.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihc_emf_16s_C2R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32f16sC2(BufferHandle nativeHandle4, int offset, BufferHandle aTyj, int aPxa, Dimensions2 stride, float[,] b);

            /// <summary>Called from GPU.cs:319.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihc_emf_16s_C2R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32f16sC2(BufferHandle nativeHandle4, int offset, Dimensions2 stride, float[,] a);

            /// <summary>Called from MatrixView.cs:930.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihc_emj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo ColorTwist32f(BufferHandle nativeHandle4, int offset, BufferHandle sourceTyj, int sourcePxa, Dimensions2 stride, float[,] coefficients);
        }

        public static partial class GaussianBorderFilter8u
        {
            /// <summary>Called from MatrixView.cs:3700.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihe_emn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGaussBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3866.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihe_emn_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGaussAdvancedBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int kernelLjc, BufferHandle kernelLiz, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3704.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihe_emo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGaussBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, MaskSize maskSize, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3874.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihe_emo_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterGaussAdvancedBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int kernelLjc, BufferHandle kernelLiz, Flags2 flags);
        }

        public static partial class Gamma8u
        {
            /// <summary>Called from MatrixView.cs:1734.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihf_enc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GammaFwd(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1741.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihf_enc_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GammaFwd(BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1745.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihf_ene_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GammaInv(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1749.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihf_ene_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo GammaInv(BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class ScaledProductConstant8u
        {
            /// <summary>Called from MatrixView.cs:527.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihg_eng_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulCScaleNoAlpha(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:531.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihg_eng_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulCScaleNoAlpha(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:495.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihg_enh_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulCScale(BufferHandle baseHandle, int offset, byte[] constants, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:499.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihg_enh_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MulCScale(byte[] constants, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class MinimumIndex8u
        {
            /// <summary>Called from MatrixView.cs:1580.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihh_enq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndxGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1589.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihh_enq_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndx(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz, BufferHandle indexXLiz, BufferHandle indexYLiz);

            /// <summary>Called from MatrixView.cs:1602.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihh_enu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndxGetBufferHostSizeNoAlpha(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1608.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihh_enu_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo MinIndxNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle bufferLiz, BufferHandle resultLiz, BufferHandle indexXLiz, BufferHandle indexYLiz);
        }

        public static partial class RankFilter8u
        {
            /// <summary>Called from MatrixView.cs:921.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_enz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMin(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:3752.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_eoa_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMinBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:917.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_eob_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMax(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:3760.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_eob_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMinBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2861.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_eod_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMinNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:3748.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_eoq_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMaxBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2857.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_eor_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMaxNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor);

            /// <summary>Called from MatrixView.cs:3756.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihi_eor_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMaxBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, Flags2 flags);
        }

        public static partial class WindowSums8u
        {
            /// <summary>Called from MatrixView.cs:3531.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihj_epf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumWindowRow(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int first, int second);

            /// <summary>Called from MatrixView.cs:3732.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihj_epg_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumWindowColumnBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int first, int second, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3527.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihj_eph_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumWindowColumn(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int first, int second);

            /// <summary>Called from MatrixView.cs:3736.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihj_epp_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SumWindowRowBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int first, int second, Flags2 flags);
        }

        public static partial class hk
        {
            /// <summary>Called from MatrixView.cs:3907.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihk_epw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo epw(BufferHandle[] handles, int[] steps, BufferHandle destinationTym, int destinationPxa, Dimensions2 destinationPwv, byte alpha);

            /// <summary>Called from MatrixView.cs:1385.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihk_epx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo epx(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);
        }

        public static partial class SquareRoot8u
        {
            /// <summary>Called from MatrixView.cs:613.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihl_eqc_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrtNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:617.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihl_eqc_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo SqrtNoAlpha(BufferHandle baseHandle, int offset, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:605.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihl_eqd_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sqrt(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, int value);

            /// <summary>Called from MatrixView.cs:609.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihl_eqd_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Sqrt(BufferHandle baseHandle, int offset, Dimensions2 stride, int value);
        }

        public static partial class SeparableFilter8u
        {
            /// <summary>Called from MatrixView.cs:897.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esh_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumn(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int length, int anchor, int divisor);

            /// <summary>Called from MatrixView.cs:3708.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esi_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumnBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, int kernelLjc, int anchor, int divisor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:901.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esj_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRow(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int length, int anchor, int divisor);

            /// <summary>Called from MatrixView.cs:3716.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esj_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumnBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, int kernelLjc, int anchor, int divisor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2841.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esl_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumnNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int length, int anchor, int divisor);

            /// <summary>Called from MatrixView.cs:3712.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumnBorder32f(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, int kernelLjc, int anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2373.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumn32f(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int kernelLjc, int anchor);

            /// <summary>Called from MatrixView.cs:3720.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esn_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumnBorder32fNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, int kernelLjc, int anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2865.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_eso_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterColumn32fNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int kernelLjc, int anchor);

            /// <summary>Called from MatrixView.cs:909.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esu_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRowBorder(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int length, int anchor, int divisor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2845.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esv_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRowNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int length, int anchor, int divisor);

            /// <summary>Called from MatrixView.cs:2849.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esv_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRowBorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int length, int anchor, int divisor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3724.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRowBorder32f(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, int kernelLjc, int anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3728.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_esz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRowBorder32fNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, BufferHandle kernelLiz, int kernelLjc, int anchor, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2377.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_ete_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRow32f(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int kernelLjc, int anchor);

            /// <summary>Called from MatrixView.cs:2869.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppiho_etf_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterRow32fNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle kernelLiz, int kernelLjc, int anchor);
        }

        public static partial class L1Norm8u8s
        {
            /// <summary>Called from Descriptor.cs:390.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihp_etp_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL1Masked8s(BufferHandle baseHandle, int offset, BufferHandle maskTym, int maskPxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from Descriptor.cs:383.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihp_ett_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL1GetBufferHostSizeMasked8s(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:1786.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihp_etw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL1(BufferHandle baseHandle, int offset, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:1780.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihp_eua_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo NormL1GetBufferHostSize(Dimensions2 stride, ref int size);
        }

        public static partial class Quality8u
        {
            /// <summary>Called from MatrixView.cs:2926.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihq_eus_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo QualityIndexGetBufferHostSize(Dimensions2 stride, ref int size);

            /// <summary>Called from MatrixView.cs:2934.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihq_eus_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo QualityIndex(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, BufferHandle resultLiz, BufferHandle bufferLiz);
        }

        public static partial class hr
        {
            /// <summary>Called from MatrixView.cs:1927.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihr_euw_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo euw(BufferHandle[] sources, int src0Pxa, BufferHandle[] destinations, int dst0Pxa, Dimensions2 src0Pwv);

            /// <summary>Called from MatrixView.cs:1930.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihr_euw_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo euw(BufferHandle[] p0, int plane0Pxa, BufferHandle destinationTym, int destinationPxa, Dimensions2 plane0Pwv);

            /// <summary>Called from MatrixView.cs:2034.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihr_euw_8u_C4R_3", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo euw(BufferHandle baseHandle, int offset, BufferHandle[] handles, int plane0Pxa, Dimensions2 stride);
        }

        public static partial class hs
        {
            /// <summary>Called from Descriptor.cs:966.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihs_eux_8s_C1R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eux(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, MaskSize mode, Flags2 borderMode);

            /// <summary>Called from MatrixView.cs:3559.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihs_euz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo euz(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Flags2 flags);

            /// <summary>Called from MatrixView.cs:3567.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihs_eva_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo eva(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 sourcePwv, Flags2 flags);
        }

        public static partial class Erosion3x3Border8u
        {
            /// <summary>Called from MatrixView.cs:2813.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihu_evm_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Erode3x3Border(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2829.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihu_evn_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Erode3x3BorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);
        }

        public static partial class MedianFilter8u
        {
            /// <summary>Called from MatrixView.cs:3580.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihv_evy_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMedian(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3596.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihv_evy_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMedianGetBufferSize(Dimensions2 stride, Dimensions2 size, ref uint bufferSize);

            /// <summary>Called from MatrixView.cs:3602.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihv_evz_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMedianNoAlpha(BufferHandle baseHandle, int offset, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Dimensions2 size, Alignment anchor, BufferHandle bufferLiz);

            /// <summary>Called from MatrixView.cs:3615.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihv_evz_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo FilterMedianGetBufferSizeNoAlpha(Dimensions2 stride, Dimensions2 size, ref uint bufferSize);
        }

        public static partial class AlphaPremultiplicationConstant8u
        {
            /// <summary>Called from MatrixView.cs:1410.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihw_ewo_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaPremulC(BufferHandle baseHandle, int offset, byte value, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1414.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihw_ewo_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaPremulC(byte value, BufferHandle baseHandle, int offset, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1418.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihw_ewp_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaPremulCNoAlpha(BufferHandle baseHandle, int offset, byte value, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride);

            /// <summary>Called from MatrixView.cs:1422.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihw_ewp_8u_C4R_2", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo AlphaPremulCNoAlpha(byte value, BufferHandle baseHandle, int offset, Dimensions2 stride);
        }

        public static partial class Dilation3x3Border8u
        {
            /// <summary>Called from MatrixView.cs:2809.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihy_eww_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Dilate3x3Border(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);

            /// <summary>Called from MatrixView.cs:2825.</summary>
            [DllImport("nppial64_100.dll", EntryPoint = "nppihy_ewx_8u_C4R", CallingConvention = CallingConvention.Cdecl)]
            public static extern ErrorInfo Dilate3x3BorderNoAlpha(BufferHandle nativeHandle4, int offset, Dimensions2 extent, Alignment pitch, BufferHandle sourceTym, int sourcePxa, Dimensions2 stride, Flags2 flags);
        }

    }
}
