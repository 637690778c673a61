using System.Runtime.InteropServices;

/// <summary>
/// The dropout descriptor setting, which takes a device state buffer.
/// </summary>
internal static partial class NativeApi
{
	[DllImport(DnnDll, EntryPoint = "cudnnSetDropoutDescriptor")]
	public static extern ChannelOrder SetDropoutDescriptor(DeviceHandle4 descriptor, CommandHandle handle, float dropout, BufferHandle states, NativeSize stateSize, ulong seed);
}
