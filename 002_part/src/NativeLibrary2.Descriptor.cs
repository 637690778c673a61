using System.Runtime.InteropServices;

/// <summary>
/// The refactorization solver's fast-reset mode calls, which take the fast-reset mode
/// (FastResetMode).
/// </summary>
internal static partial class NativeLibrary2
{
	internal static partial class Methods
	{
		[DllImport(SolverDll, EntryPoint = "cusolverRfGetResetValuesFastMode")]
		public static extern ResultCode2 GetResetValuesFastMode(SessionHandle handle, ref FastResetMode fastMode);

		[DllImport(SolverDll, EntryPoint = "cusolverRfSetResetValuesFastMode")]
		public static extern ResultCode2 SetResetValuesFastMode(SessionHandle handle, FastResetMode fastMode);
	}
}
