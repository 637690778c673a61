using System.Runtime.InteropServices;

/// <summary>
/// The program's own P/Invoke declarations for the FFT plan handle (NativeStruct) and its settings.
/// </summary>
internal static class NativeConfigApi
{
	internal const string FftDll = "cufft64_100.dll";

	[DllImport(FftDll, EntryPoint = "cufftCreate")]
	public static extern ApiStatus Create(ref NativeStruct plan);

	[DllImport(FftDll, EntryPoint = "cufftSetWorkArea")]
	public static extern ApiStatus SetWorkArea(NativeStruct plan, BufferHandle workArea);

	[DllImport(FftDll, EntryPoint = "cufftSetAutoAllocation")]
	public static extern ApiStatus SetAutoAllocation(NativeStruct plan, int autoAllocate);

	[DllImport(FftDll, EntryPoint = "cufftSetStream")]
	public static extern ApiStatus SetStream(NativeStruct plan, Handle stream);

	[DllImport(FftDll, EntryPoint = "cufftSetStream")]
	public static extern ApiStatus SetStream(NativeStruct plan, RuntimeStreamHandle stream);
}
