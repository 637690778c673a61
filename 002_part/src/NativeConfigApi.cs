using System.Runtime.InteropServices;

/// <summary>
/// The program's own P/Invoke declarations for the FFT plan handle (NativeStruct) and its settings.
/// </summary>
internal static class NativeConfigApi
{
	internal const string FftDll = "cufft64_100.dll";

	[DllImport(FftDll, EntryPoint = "cufftCreate")]
	public static extern ApiStatus fok(ref NativeStruct plan);

	[DllImport(FftDll, EntryPoint = "cufftSetWorkArea")]
	public static extern ApiStatus fok(NativeStruct plan, BufferHandle workArea);

	[DllImport(FftDll, EntryPoint = "cufftSetAutoAllocation")]
	public static extern ApiStatus fok(NativeStruct plan, int autoAllocate);

	[DllImport(FftDll, EntryPoint = "cufftSetStream")]
	public static extern ApiStatus fok(NativeStruct plan, Handle stream);

	[DllImport(FftDll, EntryPoint = "cufftSetStream")]
	public static extern ApiStatus fok(NativeStruct plan, k stream);
}
