using System;
using System.Runtime.InteropServices;

/// <summary>
/// The refactorization solver calls that take device buffers.
/// </summary>
internal static partial class NativeLibrary2
{
	internal static partial class Methods
	{
		[DllImport(SolverDll, EntryPoint = "cusolverRfSetupDevice")]
		public static extern ResultCode2 SetupDevice(int n, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, BufferHandle valA, int nnzL, BufferHandle rowPtrL, BufferHandle colIndL, BufferHandle valL, int nnzU, BufferHandle rowPtrU, BufferHandle colIndU, BufferHandle valU, BufferHandle p, BufferHandle q, SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfResetValues")]
		public static extern ResultCode2 ResetValues(int n, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, BufferHandle valA, BufferHandle p, BufferHandle q, SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfAccessBundledFactorsDevice")]
		public static extern ResultCode2 AccessBundledFactorsDevice(SessionHandle handle, ref int nnzM, ref BufferHandle rowPtrM, ref BufferHandle colIndM, ref BufferHandle valM);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSolve")]
		public static extern ResultCode2 Solve(SessionHandle handle, BufferHandle p, BufferHandle q, int nrhs, double[] temp, int ldt, double[] xf, int ldxf);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchResetValues")]
		public static extern ResultCode2 BatchResetValues(int batchSize, int n, int nnzA, BufferHandle rowPtrA, BufferHandle colIndA, BufferHandle[] valuesA, BufferHandle p, BufferHandle q, SessionHandle handle);

		[DllImport(SolverDll, EntryPoint = "cusolverRfBatchSolve")]
		public static extern ResultCode2 BatchSolve(SessionHandle handle, BufferHandle p, BufferHandle q, int nrhs, double[] temp, int ldt, IntPtr[] xf, int ldxf);
	}
}
