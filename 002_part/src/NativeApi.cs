using System;
using System.Runtime.InteropServices;

/// <summary>
/// The program's own P/Invoke declarations into the deep neural network library: the library
/// handle and the tensor, pooling, dropout and activation descriptors.
/// </summary>
internal static partial class NativeApi
{
	internal const string DnnDll = "cudnn64_7.dll";

	[DllImport(DnnDll, EntryPoint = "cudnnCreate")]
	public static extern ChannelOrder Create(ref CommandHandle handle);

	[DllImport(DnnDll, EntryPoint = "cudnnDestroy")]
	public static extern ChannelOrder Destroy(CommandHandle handle);

	[DllImport(DnnDll, EntryPoint = "cudnnCreateTensorDescriptor")]
	public static extern ChannelOrder CreateTensorDescriptor(ref IntPtr descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnDestroyTensorDescriptor")]
	public static extern ChannelOrder DestroyTensorDescriptor(IntPtr descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnCreatePoolingDescriptor")]
	public static extern ChannelOrder CreatePoolingDescriptor(ref NativeHandle5 descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnDestroyPoolingDescriptor")]
	public static extern ChannelOrder DestroyPoolingDescriptor(NativeHandle5 descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnSetPooling2dDescriptor")]
	public static extern ChannelOrder SetPooling2dDescriptor(NativeHandle5 descriptor, PoolingMode mode, NanPropagation nanPropagation, int windowHeight, int windowWidth, int verticalPadding, int horizontalPadding, int verticalStride, int horizontalStride);

	[DllImport(DnnDll, EntryPoint = "cudnnGetPooling2dDescriptor")]
	public static extern ChannelOrder GetPooling2dDescriptor(NativeHandle5 descriptor, ref PoolingMode mode, ref NanPropagation nanPropagation, ref int windowHeight, ref int windowWidth, ref int verticalPadding, ref int horizontalPadding, ref int verticalStride, ref int horizontalStride);

	[DllImport(DnnDll, EntryPoint = "cudnnSetPoolingNdDescriptor")]
	public static extern ChannelOrder SetPoolingNdDescriptor(NativeHandle5 descriptor, PoolingMode mode, NanPropagation nanPropagation, int dimensionCount, int[] window, int[] padding, int[] stride);

	[DllImport(DnnDll, EntryPoint = "cudnnGetPoolingNdDescriptor")]
	public static extern ChannelOrder GetPoolingNdDescriptor(NativeHandle5 descriptor, int requestedCount, ref PoolingMode mode, ref NanPropagation nanPropagation, ref int dimensionCount, int[] window, int[] padding, int[] stride);

	[DllImport(DnnDll, EntryPoint = "cudnnGetPoolingNdForwardOutputDim")]
	public static extern ChannelOrder GetPoolingNdForwardOutputDim(NativeHandle5 descriptor, IntPtr input, int dimensionCount, int[] outputDimensions);

	[DllImport(DnnDll, EntryPoint = "cudnnGetPooling2dForwardOutputDim")]
	public static extern ChannelOrder GetPooling2dForwardOutputDim(NativeHandle5 descriptor, IntPtr input, ref int n, ref int c, ref int h, ref int w);

	[DllImport(DnnDll, EntryPoint = "cudnnCreateDropoutDescriptor")]
	public static extern ChannelOrder CreateDropoutDescriptor(ref DeviceHandle4 descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnDestroyDropoutDescriptor")]
	public static extern ChannelOrder DestroyDropoutDescriptor(DeviceHandle4 descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnCreateActivationDescriptor")]
	public static extern ChannelOrder CreateActivationDescriptor(ref BufferHandle2 descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnDestroyActivationDescriptor")]
	public static extern ChannelOrder DestroyActivationDescriptor(BufferHandle2 descriptor);

	[DllImport(DnnDll, EntryPoint = "cudnnSetActivationDescriptor")]
	public static extern ChannelOrder SetActivationDescriptor(BufferHandle2 descriptor, ActivationMode mode, NanPropagation nanPropagation, double coefficient);

	[DllImport(DnnDll, EntryPoint = "cudnnGetActivationDescriptor")]
	public static extern ChannelOrder GetActivationDescriptor(BufferHandle2 descriptor, ref ActivationMode mode, ref NanPropagation nanPropagation, ref double coefficient);
}
