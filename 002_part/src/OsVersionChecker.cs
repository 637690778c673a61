/*
 * Reads the OS version once in the static constructor and caches two flags. The first is true for
 * Win32NT at version 6.0 or later. The second holds the interactive-session check and stays false
 * when the first is false or the check throws.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

internal static class OsVersionChecker
{
	private static readonly bool isVistaOrLater;

	private static readonly bool isInteractiveSafe;

	static OsVersionChecker()
	{
		OperatingSystem oSVersion = Environment.OSVersion;
		isVistaOrLater = oSVersion.Platform == PlatformID.Win32NT && oSVersion.Version >= new Version(6, 0);
		if (IsVistaOrLater())
		{
			try
			{
				isInteractiveSafe = CheckInteractiveSession(oSVersion);
			}
			catch
			{
				isInteractiveSafe = false;
			}
		}
	}

	public static bool IsVistaOrLater()
	{
		return isVistaOrLater;
	}

	public static bool IsInteractiveSafe()
	{
		return isInteractiveSafe;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool CheckInteractiveSession(OperatingSystem os)
	{
		// Below 6.2.9200, a process in session 0 fails; for example, 6.1.7601 in session 0 gives
		// false.
		if (os.Platform == PlatformID.Win32NT && os.Version < new Version(6, 2, 9200) && Process.GetCurrentProcess().SessionId == 0)
		{
			return false;
		}
		return true;
	}
}
