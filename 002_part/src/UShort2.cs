/*
 * Holds two ushort components and does arithmetic per component, either pairwise with another
 * UShort2 or with one ushort applied to both. C# computes ushort arithmetic in int, so each result
 * is cast back to ushort, which keeps the low 16 bits. Equality, hashing, Min and Max work per
 * component. The IComponentCounted members describe the pair as two components.
 */
using System;

internal struct UShort2 : IArithmetic, IComponentCounted
{
	public ushort X;

	public ushort Y;

	public UShort2(ushort x, ushort y)
	{
		X = x;
		Y = y;
	}

	public UShort2(ushort value)
	{
		X = value;
		Y = value;
	}

	public static UShort2 Add(UShort2 left, UShort2 right)
	{
		// The sum is computed as an int and then narrowed: 65535 + 1 is 65536, which becomes 0 in
		// an unchecked context and throws OverflowException in a checked one.
		return new UShort2((ushort)(left.X + right.X), (ushort)(left.Y + right.Y));
	}

	public static UShort2 Add(UShort2 left, ushort right)
	{
		return new UShort2((ushort)(left.X + right), (ushort)(left.Y + right));
	}

	public static UShort2 Add(ushort left, UShort2 right)
	{
		return new UShort2((ushort)(left + right.X), (ushort)(left + right.Y));
	}

	public static UShort2 Subtract(UShort2 left, UShort2 right)
	{
		// Negative int results wrap when narrowed, so 1 - 2 gives 65535 in an unchecked context.
		return new UShort2((ushort)(left.X - right.X), (ushort)(left.Y - right.Y));
	}

	public static UShort2 Subtract(UShort2 left, ushort right)
	{
		return new UShort2((ushort)(left.X - right), (ushort)(left.Y - right));
	}

	public static UShort2 Subtract(ushort left, UShort2 right)
	{
		return new UShort2((ushort)(left - right.X), (ushort)(left - right.Y));
	}

	public static UShort2 Multiply(UShort2 left, UShort2 right)
	{
		// Products up to 65535 * 65535 fit in int before the cast, so only the narrowing step
		// loses bits; 300 * 300 = 90000 becomes 24464.
		return new UShort2((ushort)(left.X * right.X), (ushort)(left.Y * right.Y));
	}

	public static UShort2 Multiply(UShort2 left, ushort right)
	{
		return new UShort2((ushort)(left.X * right), (ushort)(left.Y * right));
	}

	public static UShort2 Multiply(ushort left, UShort2 right)
	{
		return new UShort2((ushort)(left * right.X), (ushort)(left * right.Y));
	}

	public static UShort2 Divide(UShort2 left, UShort2 right)
	{
		// Divides each component with truncation; a zero divisor component throws
		// DivideByZeroException.
		return new UShort2((ushort)(left.X / right.X), (ushort)(left.Y / right.Y));
	}

	public static UShort2 Divide(UShort2 left, ushort right)
	{
		return new UShort2((ushort)(left.X / right), (ushort)(left.Y / right));
	}

	public static UShort2 Divide(ushort left, UShort2 right)
	{
		return new UShort2((ushort)(left / right.X), (ushort)(left / right.Y));
	}

	public static UShort2 operator +(UShort2 left, UShort2 right)
	{
		return Add(left, right);
	}

	public static UShort2 operator +(UShort2 left, ushort right)
	{
		return Add(left, right);
	}

	public static UShort2 operator +(ushort left, UShort2 right)
	{
		return Add(left, right);
	}

	public static UShort2 operator -(UShort2 left, UShort2 right)
	{
		return Subtract(left, right);
	}

	public static UShort2 operator -(UShort2 left, ushort right)
	{
		return Subtract(left, right);
	}

	public static UShort2 operator -(ushort left, UShort2 right)
	{
		return Subtract(left, right);
	}

	public static UShort2 operator *(UShort2 left, UShort2 right)
	{
		return Multiply(left, right);
	}

	public static UShort2 operator *(UShort2 left, ushort right)
	{
		return Multiply(left, right);
	}

	public static UShort2 operator *(ushort left, UShort2 right)
	{
		return Multiply(left, right);
	}

	public static UShort2 operator /(UShort2 left, UShort2 right)
	{
		return Divide(left, right);
	}

	public static UShort2 operator /(UShort2 left, ushort right)
	{
		return Divide(left, right);
	}

	public static UShort2 operator /(ushort left, UShort2 right)
	{
		return Divide(left, right);
	}

	public static bool operator ==(UShort2 left, UShort2 right)
	{
		return left.IsEqualTo(right);
	}

	public static bool operator !=(UShort2 left, UShort2 right)
	{
		return !(left == right);
	}

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (!(obj is UShort2))
		{
			return false;
		}
		UShort2 other = (UShort2)obj;
		// Both comparisons must give 1 for the masked result to be nonzero.
		return (1 & ((X == other.X) ? 1 : 0) & ((Y == other.Y) ? 1 : 0)) != 0;
	}

	public bool IsEqualTo(UShort2 other)
	{
		return (1 & ((X == other.X) ? 1 : 0) & ((Y == other.Y) ? 1 : 0)) != 0;
	}

	public override int GetHashCode()
	{
		// Swapped components give the same hash, so (1,2) and (2,1) hash alike; equal pairs always
		// hash equal.
		return X.GetHashCode() ^ Y.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751343258), X, Y);
	}

	public static UShort2 Min(UShort2 left, UShort2 right)
	{
		// Math.Min and Math.Max have ushort overloads, so no cast is needed here.
		return new UShort2(System.Math.Min(left.X, right.X), System.Math.Min(left.Y, right.Y));
	}

	public static UShort2 Max(UShort2 left, UShort2 right)
	{
		return new UShort2(System.Math.Max(left.X, right.X), System.Math.Max(left.Y, right.Y));
	}

	/// <summary>
	/// Matches the two fields, X and Y.
	/// </summary>
	public uint ComponentCount()
	{
		return 2u;
	}

	public CodeValue ComponentCode()
	{
		// A fixed value that does not depend on the instance fields.
		return (CodeValue)2;
	}

	public static uint SizeOfType()
	{
		// Two ushort fields give an unmanaged size of 4 bytes.
		return (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(UShort2));
	}

	public uint NativeSize => (uint)System.Runtime.InteropServices.Marshal.SizeOf(this);
}
