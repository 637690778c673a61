using System;
using System.Runtime.InteropServices;

/// <summary>
/// The program's own P/Invoke declarations into the sparse solver library: Methods holds the
/// refactorization (RF) entry points, pc the sparse solver context.
/// </summary>
internal static partial class NativeLibrary2
{
	internal const string SolverDll = "cusolver64_100.dll";

	internal static class pc
	{
		[DllImport(SolverDll, EntryPoint = "cusolverSpCreate")]
		public static extern ResultCode2 hhc(ref ContextHandle3 handle);

		[DllImport(SolverDll, EntryPoint = "cusolverSpDestroy")]
		public static extern ResultCode2 hhc(ContextHandle3 handle);
	}

	internal static partial class Methods
	{
		[DllImport(SolverDll, EntryPoint = "cusolverRfCreate")]
		public static extern ResultCode2 Invoke(ref SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfDestroy")]
		public static extern ResultCode2 Invoke(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetMatrixFormat")]
		public static extern ResultCode2 Invoke(SessionHandle handle, ref ModeKind format, ref ModeOption diagonal);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetMatrixFormat")]
		public static extern ResultCode2 Invoke(SessionHandle handle, ModeKind format, ModeOption diagonal);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetNumericProperties")]
		public static extern ResultCode2 Invoke(SessionHandle handle, double zero, double boost);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetNumericProperties")]
		public static extern ResultCode2 Invoke(SessionHandle handle, ref double zero, ref double boost);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetNumericBoostReport")]
		public static extern ResultCode2 Invoke(SessionHandle handle, ref Settings report);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetAlgs")]
		public static extern ResultCode2 Invoke(SessionHandle handle, PolicyKind factorization, PolicyValue solve);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetAlgs")]
		public static extern ResultCode2 Invoke(SessionHandle handle, ref PolicyKind factorization, ref PolicyValue solve);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetupHost")]
		public static extern ResultCode2 Invoke(int n, int nnzA, int[] rowPtrA, int[] colIndA, double[] valA, int nnzL, int[] rowPtrL, int[] colIndL, double[] valL, int nnzU, int[] rowPtrU, int[] colIndU, double[] valU, int[] p, int[] q, SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfAnalyze")]
		public static extern ResultCode2 Run(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfRefactor")]
		public static extern ResultCode2 RunWith(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfExtractBundledFactorsHost")]
		public static extern ResultCode2 Invoke(SessionHandle handle, ref int nnzM, ref IntPtr rowPtrM, ref IntPtr colIndM, ref IntPtr valM);

		[DllImport(SolverDll, EntryPoint = "cusolverRfExtractSplitFactorsHost")]
		public static extern ResultCode2 Invoke(SessionHandle handle, ref int nnzL, ref IntPtr rowPtrL, ref IntPtr colIndL, ref IntPtr valL, ref int nnzU, ref IntPtr rowPtrU, ref IntPtr colIndU, ref IntPtr valU);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchSetupHost")]
		public static extern ResultCode2 Invoke(int batchSize, int n, int nnzA, int[] rowPtrA, int[] colIndA, IntPtr[] valuesA, int nnzL, int[] rowPtrL, int[] colIndL, double[] valL, int nnzU, int[] rowPtrU, int[] colIndU, double[] valU, int[] p, int[] q, SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchAnalyze")]
		public static extern ResultCode2 Prepare(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchRefactor")]
		public static extern ResultCode2 Finish(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchZeroPivot")]
		public static extern ResultCode2 Invoke(SessionHandle handle, int[] position);
	}
}
