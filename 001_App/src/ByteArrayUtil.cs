/*
 * Joins byte arrays and gives them an order. Comparisons rank null below any array and shorter
 * arrays below longer ones; equal-length arrays compare byte by byte as unsigned values, so 255
 * ranks above 1.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class ByteArrayUtil
{
	/// <summary>
	/// A null argument counts as empty, so Concat(null, null) returns a new zero-length array.
	/// Lengths 3 and 2 give a 5-byte result in which the second array starts at index 3.
	/// </summary>
	internal static byte[] Concat(byte[] first, byte[] second)
	{
		int firstLength = 0;
		int secondLength = 0;
		if (first != null)
		{
			firstLength = first.Length;
		}
		if (second != null)
		{
			secondLength = second.Length;
		}
		// The size "- 1 + 1" equals the sum of the two lengths; checked makes a sum above int
		// range throw OverflowException instead of wrapping.
		byte[] array = new byte[checked(firstLength + secondLength - 1 + 1)];
		if (first != null)
		{
			Array.Copy(first, 0, array, 0, firstLength);
		}
		if (second != null)
		{
			Array.Copy(second, 0, array, firstLength, secondLength);
		}
		return array;
	}

	/// <summary>
	/// Works in two passes: the first totals the lengths, the second copies each array directly
	/// after the previous one. Every element must be non-null, and an empty outer array gives an
	/// empty result.
	/// </summary>
	internal static byte[] ConcatAll(byte[][] arrays)
	{
		checked
		{
			int total = 0;
			int index = 0;
			while (index <= arrays.Length - 1)
			{
				total += arrays[index].Length;
				index++;
			}
			byte[] array = new byte[total - 1 + 1];
			int position = 0;
			int current = 0;
			while (current <= arrays.Length - 1)
			{
				Array.Copy(arrays[current], 0, array, position, arrays[current].Length);
				position += arrays[current].Length;
				current++;
			}
			return array;
		}
	}

	/// <summary>
	/// Length decides before content, so {9} ranks below {1, 2}; only arrays of equal length reach
	/// the byte loop, which returns at the first differing byte.
	/// </summary>
	internal static int CompareBytes(byte[] left, byte[] right)
	{
		int result;
		if (left == null && right == null)
		{
			result = 0;
		}
		else if (left == null && right != null)
		{
			result = -1;
		}
		else if (left != null && right == null)
		{
			result = 1;
		}
		else if (left.Length < right.Length)
		{
			result = -1;
		}
		else if (left.Length > right.Length)
		{
			result = 1;
		}
		else
		{
			checked
			{
				int last = left.Length - 1;
				for (int i = 0; i <= last; i++)
				{
					if (left[i] < right[i])
					{
						result = -1;
						return result;
					}
					if (left[i] > right[i])
					{
						result = 1;
						return result;
					}
				}
				result = 0;
			}
		}
		return result;
	}

	/// <summary>
	/// Compares at most count bytes from each offset, clipped to what each array holds past its
	/// offset. Example: left has 5 bytes at offset 3 (2 remain), right has 6 at offset 2 (4
	/// remain), count 3; 2 bytes are compared, and if they match, count exceeds them, so the fewer
	/// remaining bytes on the left give -1.
	/// </summary>
	internal static int CompareBytes(byte[] left, int leftOffset, byte[] right, int rightOffset, int count)
	{
		int result;
		if (left == null && right == null)
		{
			result = 0;
		}
		else if (left == null && right != null)
		{
			result = -1;
		}
		else if (left != null && right == null)
		{
			result = 1;
		}
		else
		{
			Trace.Assert(leftOffset >= 0);
			Trace.Assert(rightOffset >= 0);
			Trace.Assert(count >= 0);
			// Math.Max clamps an offset past the end to zero remaining bytes, so offset 10 into a
			// 4-byte array compares nothing instead of getting a negative count.
			int leftRemaining = Math.Max(0, checked(left.Length - leftOffset));
			int rightRemaining = Math.Max(0, checked(right.Length - rightOffset));
			int compared = Math.Min(count, Math.Min(leftRemaining, rightRemaining));
			checked
			{
				int last = compared - 1;
				for (int i = 0; i <= last; i++)
				{
					int leftByte = left[leftOffset + i];
					int rightByte = right[rightOffset + i];
					if (leftByte < rightByte)
					{
						result = -1;
						return result;
					}
					if (leftByte > rightByte)
					{
						result = 1;
						return result;
					}
				}
			}
			// Zero only when every requested byte existed on both sides and matched; otherwise the
			// range that ran out first ranks lower.
			if (count <= compared)
			{
				result = 0;
			}
			else if (leftRemaining < rightRemaining)
			{
				result = -1;
			}
			else if (leftRemaining > rightRemaining)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		return result;
	}
}
