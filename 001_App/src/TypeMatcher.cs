using System;

internal static class TypeMatcher
{
	/// <summary>
	/// Score counts matched levels; identical references give 1. A generic parameter that does not
	/// match adds nothing but does not fail the match; any other mismatched argument does. For
	/// example, List&lt;&gt; against List&lt;int&gt; returns true with score 1. By-ref, pointer and
	/// array layers are unwrapped without adding to the score.
	/// </summary>
	public static bool MatchTypes(System.Type first, System.Type second, out int score)
	{
		score = 0;
		if (object.ReferenceEquals(first, second))
		{
			score = 1;
			return true;
		}

		if (first == null || second == null)
		{
			return false;
		}

		if (first.IsByRef)
		{
			if (!second.IsByRef)
			{
				return false;
			}

			return MatchTypes(first.GetElementType(), second.GetElementType(), out score);
		}

		if (second.IsByRef)
		{
			return false;
		}

		if (first.IsPointer)
		{
			if (!second.IsPointer)
			{
				return false;
			}

			return MatchTypes(first.GetElementType(), second.GetElementType(), out score);
		}

		if (second.IsPointer)
		{
			return false;
		}

		if (first.IsArray)
		{
			if (!second.IsArray)
			{
				return false;
			}

			if (first.GetArrayRank() != second.GetArrayRank())
			{
				return false;
			}

			return MatchTypes(first.GetElementType(), second.GetElementType(), out score);
		}

		if (second.IsArray)
		{
			return false;
		}

		// Reached only once neither side is a by-ref, pointer or array, because those must be the
		// same kind on both sides.
		if (first.IsGenericType != second.IsGenericType)
		{
			return false;
		}

		if (first.IsGenericType)
		{
			System.Type type2 = (first.IsGenericTypeDefinition ? first : first.GetGenericTypeDefinition());
			System.Type type3 = (second.IsGenericTypeDefinition ? second : second.GetGenericTypeDefinition());
			if (!object.ReferenceEquals(type2, type3))
			{
				return false;
			}

			System.Type[] genericArguments = first.GetGenericArguments();
			System.Type[] genericArguments2 = second.GetGenericArguments();
			if (genericArguments.Length != genericArguments2.Length)
			{
				return false;
			}

			for (int i = 0; i < genericArguments.Length; i++)
			{
				if (MatchTypes(genericArguments[i], genericArguments2[i], out var num))
				{
					score += num;
				}
				else if (!genericArguments[i].IsGenericParameter && !genericArguments2[i].IsGenericParameter)
				{
					score = 0;
					return false;
				}
			}
		}
		else if (!object.ReferenceEquals(first, second))
		{
			return false;
		}

		score++;
		return true;
	}
}
