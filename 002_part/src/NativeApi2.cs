using System.Runtime.InteropServices;

/// <summary>
/// The program's own P/Invoke declarations for the deep neural network library handle.
/// </summary>
internal static class NativeApi2
{
	[DllImport(NativeApi.DnnDll, EntryPoint = "cudnnCreate")]
	public static extern ResultCode3 Create(ref ModuleHandle handle);

	[DllImport(NativeApi.DnnDll, EntryPoint = "cudnnDestroy")]
	public static extern ResultCode3 Destroy(ModuleHandle handle);
}
