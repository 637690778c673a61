/*
 * Decides whether two types have the same shape and scores how specific the match is. Identical
 * types score 1 at once. By-ref, pointer and array wrappers must agree on both sides and pass the
 * element score through unchanged. Constructed generics must share a definition; they sum their
 * arguments' scores and add 1. Non-generic types match only when identical, with no inheritance
 * considered.
 */
using System;

internal static class TypeMatcher
{
	public static bool TypesMatch(Type first, Type second, out int score)
	{
		score = 0;
		if (first == second)
		{
			score = 1;
			return true;
		}
		if (first == null || second == null)
			return false;

		if (first.IsByRef)
		{
			if (!second.IsByRef)
				return false;
			return TypesMatch(first.GetElementType(), second.GetElementType(), out score);
		}
		if (second.IsByRef)
			return false;

		if (first.IsPointer)
		{
			if (!second.IsPointer)
				return false;
			return TypesMatch(first.GetElementType(), second.GetElementType(), out score);
		}
		if (second.IsPointer)
			return false;

		// A generic parameter nested in an array, such as T[] against int[], still fails, because
		// the tolerance applies only to direct generic arguments.
		if (first.IsArray)
		{
			if (!second.IsArray)
				return false;
			if (first.GetArrayRank() != second.GetArrayRank())
				return false;
			return TypesMatch(first.GetElementType(), second.GetElementType(), out score);
		}
		if (second.IsArray)
			return false;

		if (first.IsGenericType != second.IsGenericType)
			return false;

		if (first.IsGenericType)
		{
			Type firstDefinition = first.IsGenericTypeDefinition ? first : first.GetGenericTypeDefinition();
			Type secondDefinition = second.IsGenericTypeDefinition ? second : second.GetGenericTypeDefinition();
			if (firstDefinition != secondDefinition)
				return false;

			Type[] firstArguments = first.GetGenericArguments();
			Type[] secondArguments = second.GetGenericArguments();
			if (firstArguments.Length != secondArguments.Length)
				return false;

			for (int i = 0; i < firstArguments.Length; i++)
			{
				int argumentScore;
				// A generic parameter adds nothing but does not make the whole match fail; any other mismatch does.
				if (TypesMatch(firstArguments[i], secondArguments[i], out argumentScore))
					score += argumentScore;
				else if (!firstArguments[i].IsGenericParameter && !secondArguments[i].IsGenericParameter)
				{
					score = 0;
					return false;
				}
			}
		}
		else if (first != second)
		{
			return false;
		}

		// Example: Dictionary<string, T> against Dictionary<string, int> scores 1 for string,
		// nothing for the skipped T, plus 1, giving 2.
		score += 1;
		return true;
	}
}
