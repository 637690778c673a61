using System;
using System.Runtime.InteropServices;

/// <summary>
/// The program's own P/Invoke declarations into the sparse BLAS library. The short names are the
/// ones the callers use; each overload is bound to its native entry point by EntryPoint, and the
/// element type of its arguments picks the S, D, C or Z form.
/// </summary>
internal static partial class NativeMethods2
{
	internal const string SparseDll = "cusparse64_100.dll";

	[DllImport(SparseDll, EntryPoint = "cusparseCreateHybMat")]
	public static extern NativeStatus CreateHybMat(ref NativeDeviceHandle handle);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroyHybMat")]
	public static extern NativeStatus DestroyHybMat(NativeDeviceHandle handle);

	[DllImport(SparseDll, EntryPoint = "cusparseCreatePruneInfo")]
	public static extern NativeStatus CreatePruneInfo(ref NativeQueueHandle handle);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroyPruneInfo")]
	public static extern NativeStatus DestroyPruneInfo(NativeQueueHandle handle);

	[DllImport(SparseDll, EntryPoint = "cusparseCreateCsrsv2Info")]
	public static extern NativeStatus CreateCsrsv2Info(ref StateHandle state);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroyCsrsv2Info")]
	public static extern NativeStatus DestroyCsrsv2Info(StateHandle state);

	[DllImport(SparseDll, EntryPoint = "cusparseCreateMatDescr")]
	public static extern NativeStatus CreateMatDescr(ref IntPtr descriptor);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroyMatDescr")]
	public static extern NativeStatus DestroyMatDescr(IntPtr descriptor);

	[DllImport(SparseDll, EntryPoint = "cusparseCreateSolveAnalysisInfo")]
	public static extern NativeStatus CreateSolveAnalysisInfo(ref IntPtr info);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroySolveAnalysisInfo")]
	public static extern NativeStatus DestroySolveAnalysisInfo(IntPtr info);

	[DllImport(SparseDll, EntryPoint = "cusparseCreateCsrgemm2Info")]
	public static extern NativeStatus CreateCsrgemm2Info(ref IntPtr info);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroyCsrgemm2Info")]
	public static extern NativeStatus DestroyCsrgemm2Info(IntPtr info);

	[DllImport(SparseDll, EntryPoint = "cusparseCreateColorInfo")]
	public static extern NativeStatus CreateColorInfo(ref IntPtr info);

	[DllImport(SparseDll, EntryPoint = "cusparseDestroyColorInfo")]
	public static extern NativeStatus DestroyColorInfo(IntPtr info);
}
