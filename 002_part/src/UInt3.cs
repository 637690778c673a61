/*
 * Holds three uint components and applies every arithmetic operation component by component,
 * either with another UInt3 or with one uint applied to all three. The operators forward to the
 * named static methods, and equality requires all three components to match. Min and Max choose
 * per component, so the result can mix values from both inputs.
 */
using System;

internal struct UInt3 : IArithmetic
{
	public uint X;

	public uint Y;

	public uint Z;

	public UInt3(uint x, uint y, uint z)
	{
		X = x;
		Y = y;
		Z = z;
	}

	/// <summary>
	/// Broadcast form: new UInt3(7) equals new UInt3(7, 7, 7).
	/// </summary>
	public UInt3(uint value)
	{
		X = value;
		Y = value;
		Z = value;
	}

	public static UInt3 Add(UInt3 left, UInt3 right)
	{
		return new UInt3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
	}

	public static UInt3 Add(UInt3 left, uint right)
	{
		return new UInt3(left.X + right, left.Y + right, left.Z + right);
	}

	public static UInt3 Add(uint left, UInt3 right)
	{
		return new UInt3(left + right.X, left + right.Y, left + right.Z);
	}

	public static UInt3 Subtract(UInt3 left, UInt3 right)
	{
		// Unsigned subtraction wraps in an unchecked context, so (0,5,9) - (1,1,1) gives
		// (4294967295,4,8); a checked context throws OverflowException instead.
		return new UInt3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
	}

	public static UInt3 Subtract(UInt3 left, uint right)
	{
		return new UInt3(left.X - right, left.Y - right, left.Z - right);
	}

	public static UInt3 Subtract(uint left, UInt3 right)
	{
		return new UInt3(left - right.X, left - right.Y, left - right.Z);
	}

	public static UInt3 Multiply(UInt3 left, UInt3 right)
	{
		return new UInt3(left.X * right.X, left.Y * right.Y, left.Z * right.Z);
	}

	public static UInt3 Multiply(UInt3 left, uint right)
	{
		return new UInt3(left.X * right, left.Y * right, left.Z * right);
	}

	public static UInt3 Multiply(uint left, UInt3 right)
	{
		return new UInt3(left * right.X, left * right.Y, left * right.Z);
	}

	public static UInt3 Divide(UInt3 left, UInt3 right)
	{
		// Each component divides separately with truncation, and a zero in any divisor component
		// throws DivideByZeroException.
		return new UInt3(left.X / right.X, left.Y / right.Y, left.Z / right.Z);
	}

	public static UInt3 Divide(UInt3 left, uint right)
	{
		return new UInt3(left.X / right, left.Y / right, left.Z / right);
	}

	/// <summary>
	/// The scalar is the dividend here, so 10 / (3,5,20) gives (3,2,0).
	/// </summary>
	public static UInt3 Divide(uint left, UInt3 right)
	{
		return new UInt3(left / right.X, left / right.Y, left / right.Z);
	}

	public static UInt3 operator +(UInt3 left, UInt3 right)
	{
		return Add(left, right);
	}

	public static UInt3 operator +(UInt3 left, uint right)
	{
		return Add(left, right);
	}

	public static UInt3 operator +(uint left, UInt3 right)
	{
		return Add(left, right);
	}

	public static UInt3 operator -(UInt3 left, UInt3 right)
	{
		return Subtract(left, right);
	}

	public static UInt3 operator -(UInt3 left, uint right)
	{
		return Subtract(left, right);
	}

	public static UInt3 operator -(uint left, UInt3 right)
	{
		return Subtract(left, right);
	}

	public static UInt3 operator *(UInt3 left, UInt3 right)
	{
		return Multiply(left, right);
	}

	public static UInt3 operator *(UInt3 left, uint right)
	{
		return Multiply(left, right);
	}

	public static UInt3 operator *(uint left, UInt3 right)
	{
		return Multiply(left, right);
	}

	public static UInt3 operator /(UInt3 left, UInt3 right)
	{
		return Divide(left, right);
	}

	public static UInt3 operator /(UInt3 left, uint right)
	{
		return Divide(left, right);
	}

	public static UInt3 operator /(uint left, UInt3 right)
	{
		return Divide(left, right);
	}

	public static bool operator ==(UInt3 left, UInt3 right)
	{
		return left.IsEqualTo(right);
	}

	public static bool operator !=(UInt3 left, UInt3 right)
	{
		return !(left == right);
	}

	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (!(obj is UInt3))
		{
			return false;
		}
		UInt3 other = (UInt3)obj;
		// Each comparison becomes 1 or 0 and the results are ANDed, so the result is true only
		// when X, Y and Z all match.
		return (1 & ((X == other.X) ? 1 : 0) & ((Y == other.Y) ? 1 : 0) & ((Z == other.Z) ? 1 : 0)) != 0;
	}

	public bool IsEqualTo(UInt3 other)
	{
		return (1 & ((X == other.X) ? 1 : 0) & ((Y == other.Y) ? 1 : 0) & ((Z == other.Z) ? 1 : 0)) != 0;
	}

	public override int GetHashCode()
	{
		// XOR of the component hashes ignores order, so (1,2,3) and (3,2,1) hash alike; equal
		// values still always hash equal.
		return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.hif(751342991), X, Y, Z);
	}

	public static UInt3 Min(UInt3 left, UInt3 right)
	{
		// Chooses per component: Min((1,9,4),(5,2,4)) gives (1,2,4).
		return new UInt3(System.Math.Min(left.X, right.X), System.Math.Min(left.Y, right.Y), System.Math.Min(left.Z, right.Z));
	}

	public static UInt3 Max(UInt3 left, UInt3 right)
	{
		return new UInt3(System.Math.Max(left.X, right.X), System.Math.Max(left.Y, right.Y), System.Math.Max(left.Z, right.Z));
	}

	public static uint SizeOfType()
	{
		// Unmanaged size of three uint fields, 12 bytes, which the instance NativeSize property
		// also reports.
		return (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(UInt3));
	}

	public uint NativeSize => (uint)System.Runtime.InteropServices.Marshal.SizeOf(this);
}
