using System;
using System.Runtime.InteropServices;

/// <summary>
/// The program's own P/Invoke declarations into the sparse solver library: Methods holds the
/// refactorization (RF) entry points, SparseSolver the sparse solver context.
/// </summary>
internal static partial class NativeLibrary2
{
	internal const string SolverDll = "cusolver64_100.dll";

	internal static class SparseSolver
	{
		[DllImport(SolverDll, EntryPoint = "cusolverSpCreate")]
		public static extern ResultCode2 Create(ref ContextHandle3 handle);

		[DllImport(SolverDll, EntryPoint = "cusolverSpDestroy")]
		public static extern ResultCode2 Destroy(ContextHandle3 handle);
	}

	internal static partial class Methods
	{
		[DllImport(SolverDll, EntryPoint = "cusolverRfCreate")]
		public static extern ResultCode2 Create(ref SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfDestroy")]
		public static extern ResultCode2 Destroy(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetMatrixFormat")]
		public static extern ResultCode2 GetMatrixFormat(SessionHandle handle, ref ModeKind format, ref ModeOption diagonal);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetMatrixFormat")]
		public static extern ResultCode2 SetMatrixFormat(SessionHandle handle, ModeKind format, ModeOption diagonal);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetNumericProperties")]
		public static extern ResultCode2 SetNumericProperties(SessionHandle handle, double zero, double boost);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetNumericProperties")]
		public static extern ResultCode2 GetNumericProperties(SessionHandle handle, ref double zero, ref double boost);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetNumericBoostReport")]
		public static extern ResultCode2 GetNumericBoostReport(SessionHandle handle, ref Settings report);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetAlgs")]
		public static extern ResultCode2 SetAlgs(SessionHandle handle, PolicyKind factorization, PolicyValue solve);

		[DllImport(SolverDll, EntryPoint = "cusolverRfGetAlgs")]
		public static extern ResultCode2 GetAlgs(SessionHandle handle, ref PolicyKind factorization, ref PolicyValue solve);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetupHost")]
		public static extern ResultCode2 SetupHost(int n, int nnzA, int[] rowPtrA, int[] colIndA, double[] valA, int nnzL, int[] rowPtrL, int[] colIndL, double[] valL, int nnzU, int[] rowPtrU, int[] colIndU, double[] valU, int[] p, int[] q, SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfAnalyze")]
		public static extern ResultCode2 Analyze(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfRefactor")]
		public static extern ResultCode2 Refactor(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfExtractBundledFactorsHost")]
		public static extern ResultCode2 ExtractBundledFactorsHost(SessionHandle handle, ref int nnzM, ref IntPtr rowPtrM, ref IntPtr colIndM, ref IntPtr valM);

		[DllImport(SolverDll, EntryPoint = "cusolverRfExtractSplitFactorsHost")]
		public static extern ResultCode2 ExtractSplitFactorsHost(SessionHandle handle, ref int nnzL, ref IntPtr rowPtrL, ref IntPtr colIndL, ref IntPtr valL, ref int nnzU, ref IntPtr rowPtrU, ref IntPtr colIndU, ref IntPtr valU);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchSetupHost")]
		public static extern ResultCode2 BatchSetupHost(int batchSize, int n, int nnzA, int[] rowPtrA, int[] colIndA, IntPtr[] valuesA, int nnzL, int[] rowPtrL, int[] colIndL, double[] valL, int nnzU, int[] rowPtrU, int[] colIndU, double[] valU, int[] p, int[] q, SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchAnalyze")]
		public static extern ResultCode2 BatchAnalyze(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchRefactor")]
		public static extern ResultCode2 BatchRefactor(SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchZeroPivot")]
		public static extern ResultCode2 BatchZeroPivot(SessionHandle handle, int[] position);
	}
}
