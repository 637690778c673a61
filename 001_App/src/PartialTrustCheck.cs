/*
 * Computes once, in the static constructor, whether the assembly containing CallInvoker is marked
 * AllowPartiallyTrustedCallers, and caches the answer. Detection returns false on runtimes before
 * version 4 and on any exception. It also returns false when an attribute from
 * SecurityCriticalAttribute's assembly matches a looked-up type name and has a looked-up byte
 * property other than 2.
 */
using System;

internal static class PartialTrustCheck
{
	private static readonly bool isPartiallyTrusted;

	static PartialTrustCheck()
	{
		isPartiallyTrusted = Detect();
	}

	private static bool Detect()
	{
		try
		{
			if (System.Environment.Version.Major < 4)
			{
				return false;
			}

			System.Reflection.Assembly assembly = typeof(CallInvoker).Assembly;
			System.Reflection.Assembly assembly2 = typeof(System.Security.SecurityCriticalAttribute).Assembly;
			bool flag = false;
			object[] customAttributes = assembly.GetCustomAttributes(inherit: false);
			for (int i = 0; i < customAttributes.Length; i++)
			{
				Attribute attribute = (Attribute)customAttributes[i];
				if (attribute is System.Security.AllowPartiallyTrustedCallersAttribute)
				{
					flag = true;
					continue;
				}

				System.Type type = attribute.GetType();
				if (type.Assembly == assembly2 && StringDecoder.LookupString(-1424902593).Equals(type.FullName, System.StringComparison.Ordinal) && (byte)type.GetProperty(StringDecoder.LookupString(-1424902548)).GetValue(attribute, null) != 2)
				{
					return false;
				}
			}

			// True only if the marker attribute was seen and no disqualifying attribute appeared.
			// The loop continues past the marker, so attribute order does not change the result.
			return flag;
		}
		catch
		{
			return false;
		}
	}

	public static bool IsPartiallyTrusted()
	{
		return isPartiallyTrusted;
	}
}
